/*
 * Wraps the runtime node of the same name from the global ProtoFlux namespace in a synchronized
 * component that reads two int3 inputs, A and B, and yields bool3, labelled ≤. The runtime node is
 * kept in TypedNodeInstance: Instantiate creates it once, AssociateInstanceInternal sets it from a
 * node of matching type, and ClearInstance resets it. Inputs come after those of the base class,
 * which is queried first.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Int3", null)]
[Grouping("Core.Operators.LessOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class LessOrEqual_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<int3>> A;

	public SyncRef<INodeValueOutput<int3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Repeat calls throw until ClearInstance has set TypedNodeInstance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3 nodeInstance;
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3 nodeInstance2 = (nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3());
		TypedNodeInstance = nodeInstance;
		// With an N that the node cannot be cast to, this returns null instead of throwing.
		return nodeInstance2 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3 typedNodeInstance;
		// This may overwrite an existing instance; only a type mismatch or null throws.
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Int3)}");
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
		// Indices left after the base map 0 to A and 1 to B; others are reduced by 2, the count
		// NodeInputCount adds, so 2 leaves as 0.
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

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≤";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int3>>();
		B = new SyncRef<INodeValueOutput<int3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Order is persistent, updateOrder, EnabledField, then A and B; indices beyond 4 throw.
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

	public static LessOrEqual_Int3 __New()
	{
		return new LessOrEqual_Int3();
	}
}
