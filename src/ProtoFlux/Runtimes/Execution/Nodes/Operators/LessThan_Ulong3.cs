/*
 * Links the execution runtime's ulong3 less-than node to a synced component with a bool3 result,
 * using references A and B for its two operand sources. TypedNodeInstance holds the single runtime
 * node, whether made by Instantiate or adopted through AssociateInstanceInternal. ClearInstance
 * sets it back to null so a later Instantiate succeeds. Input lookup defers to the base class
 * before mapping indices 0 and 1 to A and B, and GetSyncMember keeps the inherited members ahead
 * of A and B.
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
public class LessThan_Ulong3 : ValueFunctionNode<ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<ulong3>> A;

	public SyncRef<INodeValueOutput<ulong3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against building a second runtime node while one is still attached; ClearInstance
		// must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3 lessThan_Ulong = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3());
		return lessThan_Ulong as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match both checks the type and binds the typed node, so a node of the wrong
		// type never reaches TypedNodeInstance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong3)}");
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
			// Example: a leftover index of 5 becomes 3 for the caller.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<";

	public LessThan_Ulong3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong3>>();
		B = new SyncRef<INodeValueOutput<ulong3>>();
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

	public static LessThan_Ulong3 __New()
	{
		return new LessThan_Ulong3();
	}
}
