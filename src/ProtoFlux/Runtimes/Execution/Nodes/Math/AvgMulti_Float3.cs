/*
 * Wraps the runtime AvgMulti_Float3 node, labelled "Avg", as an engine node whose Operands list
 * references float3 outputs. InitializeSyncMembers creates the list first. One runtime node lives
 * in TypedNodeInstance, made by Instantiate or attached through AssociateInstanceInternal, until
 * ClearInstance resets it. Operands is exposed as the input list after the base's and as sync
 * member 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Data;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.AvgMulti")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class AvgMulti_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
	// References to float3 outputs of other nodes; the list is null before InitializeSyncMembers.
	public SyncRefList<INodeValueOutput<float3>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while an instance is bound; ClearInstance must come first. The node is kept before
	// the as cast, so a mismatched N returns null but the node stays bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3 avgMulti_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3;
		if (avgMulti_Float != null)
		{
			TypedNodeInstance = avgMulti_Float;
			return;
		}
		// Reached on a null or wrong-typed node; the previous binding is not changed.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0 is Operands. Any other index is decremented and null returned; for example, 1
		// becomes 0.
		switch (index)
		{
			case 0 :
			{
				return Operands;
			}
			default:
			{
				index -= 1;
				return null;
			}
		}
	}

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<float3>>();
	}

	// Fixed order of persistent, updateOrder, EnabledField and Operands at 0 to 3; other indices
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0 :
			{
				return persistent;
			}
			case 1 :
			{
				return updateOrder;
			}
			case 2 :
			{
				return EnabledField;
			}
			case 3 :
			{
				return Operands;
			}
			default:
			{
				throw new ArgumentOutOfRangeException();
			}
		}
	}

	public static AvgMulti_Float3 __New()
	{
		return new AvgMulti_Float3();
	}
}
