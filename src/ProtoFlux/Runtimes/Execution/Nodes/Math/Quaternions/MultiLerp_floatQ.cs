/*
 * Wraps the single-precision multi-value interpolation node as a synchronized component, with
 * Operands as a list of floatQ output references and Lerp as one float input. The list and the
 * single input are indexed on separate paths: NodeInputListCount with GetInputListInternal for
 * Operands, and NodeInputCount with GetInputInternal for Lerp. A runtime node of the matching
 * global ProtoFlux type is linked by Instantiate or AssociateInstanceInternal and unlinked by
 * ClearInstance. GetSyncMember lists Operands before Lerp.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares the Interpolation category and MultiLerp Grouping key with MultiLerp_doubleQ.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiLerp")]
public class MultiLerp_floatQ : ValueFunctionNode<ExecutionContext, floatQ>
{
	// Variable-length list of references to floatQ outputs, counted as one input list.
	public SyncRefList<INodeValueOutput<floatQ>> Operands;

	// Float weight, the only single input this class adds.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a runtime node is already linked, so ClearInstance must come before
		// re-instantiating.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ multiLerp_floatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ();
		TypedNodeInstance = multiLerp_floatQ;
		// `as N` returns null for an incompatible type argument.
		return multiLerp_floatQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other object, null included, reaches the ArgumentException below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiLerp_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts only Lerp; the Operands list appears in NodeInputListCount instead.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// One list input, Operands, on top of the base lists.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// After the base inputs, relative index 0 is Lerp because Operands sits on the list path.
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
		// Out-of-range indices are reduced by one before returning null, so a relative index of 3
		// leaves as 2.
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		// Base lists are checked first; a remaining list index of 0 is Operands.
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
		// On a miss, subtracts this class's one list and returns null.
		index -= 1;
		return null;
	}

	// The display name matches the two-value Lerp nodes even though this type takes a list.
	public override string NodeName => "Lerp";

	public MultiLerp_floatQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members, with Operands before Lerp as in GetSyncMember.
		Operands = new SyncRefList<INodeValueOutput<floatQ>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members occupy 0 to 2, Operands 3 and Lerp 4; any other index throws
		// ArgumentOutOfRangeException.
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

	public static MultiLerp_floatQ __New()
	{
		return new MultiLerp_floatQ();
	}
}
