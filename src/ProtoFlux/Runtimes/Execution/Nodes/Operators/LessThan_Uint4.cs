/*
 * Presents the execution runtime's uint4 less-than node as a synced component whose result type is
 * bool4, taking its two operands through references A and B. The typed runtime node lives in
 * TypedNodeInstance, and NodeInstance exposes the same object through the untyped INode view.
 * Instantiate may run once until ClearInstance resets the slot; AssociateInstanceInternal instead
 * attaches an existing node of the matching type. The base class claims input indices first, and
 * sync members keep a fixed order.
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
public class LessThan_Uint4 : ValueFunctionNode<ExecutionContext, bool4>
{
	public SyncRef<INodeValueOutput<uint4>> A;

	public SyncRef<INodeValueOutput<uint4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4 lessThan_Uint = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4());
		return lessThan_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets first claim on the index; a non-null result ends the lookup,
		// otherwise 0 and 1 here mean A and B.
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

	public LessThan_Uint4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before A and B, the same order in which GetSyncMember
		// reports them.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint4>>();
		B = new SyncRef<INodeValueOutput<uint4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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

	public static LessThan_Uint4 __New()
	{
		return new LessThan_Uint4();
	}
}
