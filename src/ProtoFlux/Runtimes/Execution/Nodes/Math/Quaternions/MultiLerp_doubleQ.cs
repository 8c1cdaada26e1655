/*
 * Provides an interpolation node over a variable number of doubleQ values as a synchronized
 * component. Operands is a list of references to doubleQ outputs, and Lerp is a single float
 * input. The two are indexed separately: NodeInputListCount and GetInputListInternal cover the
 * list, while NodeInputCount and GetInputInternal cover only Lerp. Instantiate creates the paired
 * runtime node of the matching global ProtoFlux type, AssociateInstanceInternal adopts one, and
 * ClearInstance drops it. In GetSyncMember, Operands comes before Lerp.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// The category is Interpolation rather than Rotation, and the Grouping key "Core.Math.MultiLerp"
/// is shared with the floatQ variant.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiLerp")]
public class MultiLerp_doubleQ : ValueFunctionNode<ExecutionContext, doubleQ>
{
	// List input holding any number of references to doubleQ outputs; it is counted as an input
	// list, not as a single input.
	public SyncRefList<INodeValueOutput<doubleQ>> Operands;

	// Float weight input and the only single input of this class.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws instead of replacing the linked node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ multiLerp_doubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ();
		TypedNodeInstance = multiLerp_doubleQ;
		// Null results when N is incompatible with the runtime node type.
		return multiLerp_doubleQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null and unrelated node types are rejected with an ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only Lerp is counted here; Operands is counted by NodeInputListCount.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds the single Operands list to the base list count.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Because Operands is not a single input, a relative index of 0 here is Lerp, not
		// Operands.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Lerp;
		}
		// A miss subtracts this class's one single input; a relative index of 1 leaves as 0 with
		// null.
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		// The base lists are searched first; a relative list index of 0 then means Operands.
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		switch (index)
		{
		case 0:
			return Operands;
		}
		// A miss subtracts the one local list before returning null.
		index -= 1;
		return null;
	}

	// Shows the same display name as the two-value Lerp nodes; only the type, category and
	// Grouping key tell them apart.
	public override string NodeName => "Lerp";

	public MultiLerp_doubleQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members first, then Operands and then Lerp, the order GetSyncMember follows.
		Operands = new SyncRefList<INodeValueOutput<doubleQ>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Operands is at 3 and Lerp at 4, after the three base members; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			4 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static MultiLerp_doubleQ __New()
	{
		return new MultiLerp_doubleQ();
	}
}
