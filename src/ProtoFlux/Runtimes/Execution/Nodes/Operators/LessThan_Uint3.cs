/*
 * Binds the execution runtime's uint3 less-than node to a synced component that yields bool3,
 * holding references A and B to the nodes feeding its two operands. One runtime node at a time is
 * kept in TypedNodeInstance: Instantiate builds it, AssociateInstanceInternal adopts one built
 * elsewhere if its type matches, and ClearInstance releases it. Inputs are looked up after those
 * of the base class, and sync members are listed at fixed positions, with A and B created in
 * InitializeSyncMembers.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.LessThan")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class LessThan_Uint3 : ValueFunctionNode<ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<uint3>> A;

	public SyncRef<INodeValueOutput<uint3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3 lessThan_Uint = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3());
		// TypedNodeInstance is assigned before the cast, so when N does not fit the runtime node,
		// null comes back while the node stays stored.
		return lessThan_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type is refused, and the previously held instance stays in place.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint3)}");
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

	public override string NodeName => "<";

	public LessThan_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint3>>();
		B = new SyncRef<INodeValueOutput<uint3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Positions 0 to 2 are inherited members and 3 and 4 are A and B; any other index,
		// negative ones included, throws.
		default:
			throw new ArgumentOutOfRangeException();
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		case 4:
			return B;
		}
	}

	public static LessThan_Uint3 __New()
	{
		return new LessThan_Uint3();
	}
}
