/*
 * Editor wrapper for the runtime LessThan_Long2 node, declared with bool2 as its value type and
 * taking two long2 values through the synced references A and B. Instantiate builds the runtime
 * node at most once, AssociateInstanceInternal can bind an existing one instead, and ClearInstance
 * empties TypedNodeInstance so either path can be used again.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.LessThan")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
public class LessThan_Long2 : ValueFunctionNode<ExecutionContext, bool2>
{
	/// <summary>
	/// Holds a reference to whichever node output supplies the long2 value for A, and B does the
	/// same for the second value. Both are created in InitializeSyncMembers.
	/// </summary>
	public SyncRef<INodeValueOutput<long2>> A;

	public SyncRef<INodeValueOutput<long2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A node is already held, so creating another would orphan it; this throws instead.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2 lessThan_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2();
		TypedNodeInstance = lessThan_Long;
		// A null result means N did not match, though the node is still recorded in
		// TypedNodeInstance.
		return (lessThan_Long as N) ?? null;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long2)?.ToString());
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

		// Handled only after the base returns null. Index 0 yields A and 1 yields B, and anything
		// larger is reduced by 2, so 2 becomes 0 and null is returned.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long2>>();
		B = new SyncRef<INodeValueOutput<long2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A and B sit at 3 and 4, after persistent, updateOrder and EnabledField. Other indices
		// throw.
		switch (index)
		{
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
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static LessThan_Long2 __New()
	{
		return new LessThan_Long2();
	}
}
