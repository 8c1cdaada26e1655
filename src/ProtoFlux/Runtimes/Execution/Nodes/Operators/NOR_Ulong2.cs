/*
 * Wraps a runtime node of the same name whose value type is ulong2 and gives it two synchronized
 * input references, A and B. Instantiate or AssociateInstanceInternal attaches the runtime node,
 * NodeInstance exposes it, and ClearInstance detaches it so a new one can be attached.
 * GetInputInternal and GetSyncMember place A and B after the inputs and members the base class
 * already owns.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.NOR")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong2>
{
	public SyncRef<INodeValueOutput<ulong2>> A;

	public SyncRef<INodeValueOutput<ulong2>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be created per wrapper, so ClearInstance must run before a
		// second Instantiate.
		if (TypedNodeInstance != null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Ulong2();
		TypedNodeInstance = result;
		// The instance is stored before the cast, so if N does not match the node type the caller
		// gets null while TypedNodeInstance stays set.
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces an already attached instance instead of throwing; a
		// node of any other type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Ulong2 typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Ulong2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class checks its own inputs first and lowers index by their count; a non-null
		// result means the slot belonged to the base.
		if (base.GetInputInternal(ref index) is { } val) {
			return val;
		}
		switch (index) {
			case 0:
				return A;
			case 1:
				return B;
			default:
				// Leaves index reduced past A and B, so 3 becomes 1 and later lookups count from
				// after this node's inputs.
				index -= 2;
				return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong2>>();
		B = new SyncRef<INodeValueOutput<ulong2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members, 3 is A and 4 is B; any other index throws.
		return index switch {
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			4 => B,
			_ => throw new global::System.ArgumentOutOfRangeException()
		};
	}

	public static NOR_Ulong2 __New()
	{
		return new NOR_Ulong2();
	}
}
