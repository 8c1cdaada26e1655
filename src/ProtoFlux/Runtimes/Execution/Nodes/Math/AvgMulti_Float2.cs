/*
 * Wraps the runtime AvgMulti_Float2 node, labelled "Avg", as an engine node whose Operands list
 * references float2 outputs. InitializeSyncMembers creates the list before use. TypedNodeInstance
 * carries the one bound runtime node, set by Instantiate or AssociateInstanceInternal and cleared
 * by ClearInstance. Operands is published as the input list following the base's and as sync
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
public class AvgMulti_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
	// References to float2 outputs elsewhere; it is null until InitializeSyncMembers assigns it.
	public SyncRefList<INodeValueOutput<float2>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A bound instance makes this throw, so ClearInstance must run between calls. The node is
	// stored before the as cast; an incompatible N returns null with the node still bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2 avgMulti_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2;
		if (avgMulti_Float != null)
		{
			TypedNodeInstance = avgMulti_Float;
			return;
		}
		// On a mismatch the earlier TypedNodeInstance stays as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float2));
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
		// Index 0 returns Operands. Other indices drop by one and return null; for example, 3
		// becomes 2.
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
		Operands = new SyncRefList<INodeValueOutput<float2>>();
	}

	// Maps 0 to 3 to persistent, updateOrder, EnabledField and Operands; indices outside that
	// range throw.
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

	public static AvgMulti_Float2 __New()
	{
		return new AvgMulti_Float2();
	}
}
