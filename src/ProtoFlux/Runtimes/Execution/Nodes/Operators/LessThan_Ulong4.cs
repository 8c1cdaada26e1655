/*
 * Wraps the execution runtime's ulong4 less-than node in a synced component whose value type is
 * bool4, reading its operands through references A and B. The component keeps one runtime node in
 * TypedNodeInstance, set by Instantiate or by AssociateInstanceInternal and cleared by
 * ClearInstance. NodeInstance returns that same node as an INode. Inputs follow those of the base
 * class in index order, and sync members are reported at fixed positions once
 * InitializeSyncMembers has created A and B.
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
public class LessThan_Ulong4 : ValueFunctionNode<ExecutionContext, bool4>
{
	public SyncRef<INodeValueOutput<ulong4>> A;

	public SyncRef<INodeValueOutput<ulong4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Assignment and return happen in one step; if N is not a type the runtime node fits, the
		// caller gets null even though the node is kept.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4 lessThan_Ulong = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4());
		return lessThan_Ulong as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Has to agree with GetInputInternal, which maps exactly two extra indices to A and B.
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

	public LessThan_Ulong4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong4>>();
		B = new SyncRef<INodeValueOutput<ulong4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Any position other than 0 to 4 throws ArgumentOutOfRangeException.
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

	public static LessThan_Ulong4 __New()
	{
		return new LessThan_Ulong4();
	}
}
