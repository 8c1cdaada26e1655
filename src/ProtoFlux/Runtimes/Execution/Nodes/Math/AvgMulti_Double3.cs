/*
 * Wraps the runtime AvgMulti_Double3 node, labelled "Avg", as an engine node whose Operands list
 * references double3 outputs. InitializeSyncMembers sets up the list. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance with the single runtime node, which
 * ClearInstance empties. Operands appears as the input list after the base's and as sync member 3,
 * so callers can find it by either index scheme.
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
public class AvgMulti_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// References to double3 outputs elsewhere; the list is null until InitializeSyncMembers.
	public SyncRefList<INodeValueOutput<double3>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while an instance exists; ClearInstance must precede another call. The node is stored
	// before the as cast, so an incompatible N returns null with the node still bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3 avgMulti_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3;
		if (avgMulti_Double != null)
		{
			TypedNodeInstance = avgMulti_Double;
			return;
		}
		// A wrong type throws here and TypedNodeInstance keeps its earlier value.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double3));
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
		// Index 0 gives Operands. Otherwise the index is reduced by one and null is returned; for
		// example, 2 leaves as 1.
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
		Operands = new SyncRefList<INodeValueOutput<double3>>();
	}

	// Fixed mapping: persistent, updateOrder and EnabledField at 0 to 2, and Operands at 3.
	// Anything else throws.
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

	public static AvgMulti_Double3 __New()
	{
		return new AvgMulti_Double3();
	}
}
