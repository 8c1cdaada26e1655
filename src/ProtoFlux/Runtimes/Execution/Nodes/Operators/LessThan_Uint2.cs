/*
 * Wraps the execution runtime's uint2 less-than node as a synced component whose output type is
 * bool2, with references A and B to the nodes supplying its two operands. TypedNodeInstance holds
 * at most one runtime node, created by Instantiate or adopted by AssociateInstanceInternal, until
 * ClearInstance drops it. For input lookup, the base class claims indices first and the indices
 * left over map to A and B. GetSyncMember reports members by fixed position. A and B are null
 * until InitializeSyncMembers runs.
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
public class LessThan_Uint2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<uint2>> A;

	public SyncRef<INodeValueOutput<uint2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling again without ClearInstance in between throws, so the component never replaces a
		// live runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2 lessThan_Uint = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2());
		return lessThan_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 2 must match the two cases GetInputInternal maps; changing one without the other
	// misaligns input lookups.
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
			// Example: an index of 3 left after the base becomes 1, telling the caller how far
			// past these two inputs it points.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<";

	public LessThan_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint2>>();
		B = new SyncRef<INodeValueOutput<uint2>>();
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

	public static LessThan_Uint2 __New()
	{
		return new LessThan_Uint2();
	}
}
