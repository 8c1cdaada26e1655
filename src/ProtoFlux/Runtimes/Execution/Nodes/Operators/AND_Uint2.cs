/*
 * Editor-side node holding two single uint2 value-output references, A and B, and bound to one
 * runtime node of the NodeType type. Instantiate builds the runtime node,
 * AssociateInstanceInternal takes over an existing one of that type, and ClearInstance unbinds it
 * so Instantiate may be called again. A and B are created after the base members, are walked in
 * that order as inputs, and are sync members 3 and 4.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.AND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
	public SyncRef<INodeValueOutput<uint2>> A;

	public SyncRef<INodeValueOutput<uint2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a runtime node is bound; call ClearInstance first to allow a new one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2();
		TypedNodeInstance = instance;
		// Binding happens before the cast, so an incompatible N gets null even though the new node
		// stays bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Uint2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Once the base inputs are skipped, 0 returns A and 1 returns B. Any higher index is
		// lowered by two with a null result; for example, 4 reaches the caller as 2.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	// Fixed at true rather than deferring to the base class default.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "AND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint2>>();
		B = new SyncRef<INodeValueOutput<uint2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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

	public static AND_Uint2 __New()
	{
		return new AND_Uint2();
	}
}
