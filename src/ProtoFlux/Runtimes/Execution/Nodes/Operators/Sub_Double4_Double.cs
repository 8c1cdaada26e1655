/*
 * Provides the engine-side component for the runtime Sub_Double4_Double node. Its output is
 * double4, A reads a double4 and B reads a double. TypedNodeInstance holds at most one runtime
 * node: Instantiate creates it, AssociateInstanceInternal attaches an existing one of this type,
 * and ClearInstance removes it. A and B are found by index after the base class's inputs and sync
 * members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;
using Elements.Data;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Sub")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Double4_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>> A;

	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The extra two count A and B, matching the two cases GetInputInternal handles itself.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double sub_Double4_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double();
		TypedNodeInstance = sub_Double4_Double;
		return sub_Double4_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopting an existing node replaces any stored one without a check. A node of an
		// unrelated type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double sub_Double4_Double)
		{
			TypedNodeInstance = sub_Double4_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				// The index is reduced by two for indices beyond B, e.g. 6 leaves 4, and the
				// method returns null so outer lookups can continue.
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// persistent, updateOrder and EnabledField come from the base class at 0 to 2, so this
		// component's own A and B occupy 3 and 4.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Sub_Double4_Double __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Double4_Double();
	}
}
