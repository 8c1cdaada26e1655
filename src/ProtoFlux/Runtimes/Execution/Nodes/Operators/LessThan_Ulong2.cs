/*
 * Exposes the execution runtime's ulong2 less-than node as a synced component producing bool2,
 * with references A and B selecting the nodes that supply its operands. At most one runtime node
 * is held in TypedNodeInstance. Instantiate creates it and throws if one is already held,
 * AssociateInstanceInternal attaches a matching one, and ClearInstance empties the slot.
 * GetInputInternal and NodeInputCount together add two inputs after the base class's own, and
 * GetSyncMember returns five members by position.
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
public class LessThan_Ulong2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<ulong2>> A;

	public SyncRef<INodeValueOutput<ulong2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before it is returned, so NodeInstance reports it from this point
		// on.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2 lessThan_Ulong = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2());
		return lessThan_Ulong as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong2)}");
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
			// Indices past B are shifted down by two, so an index of 2 comes back to the caller as
			// 0.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<";

	public LessThan_Ulong2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong2>>();
		B = new SyncRef<INodeValueOutput<ulong2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Unknown positions throw here, whereas GetInputInternal returns null for indices it does
		// not map.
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

	public static LessThan_Ulong2 __New()
	{
		return new LessThan_Ulong2();
	}
}
