/*
 * Wraps the runtime AvgMulti_ColorX node, shown as "Avg", as an engine node whose Operands list
 * references colorX outputs. InitializeSyncMembers builds that list. Instantiate creates, or
 * AssociateInstanceInternal adopts, the single runtime instance held in TypedNodeInstance, and
 * ClearInstance drops it. The list is reachable both as an input list and as sync member 3.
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
public class AvgMulti_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	// Holds references to colorX outputs of other nodes; it is null before InitializeSyncMembers.
	public SyncRefList<INodeValueOutput<colorX>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already bound. The fresh node is kept in TypedNodeInstance before
	// the as cast, so an unsuitable N returns null but the node stays bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX avgMulti_ColorX = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX;
		if (avgMulti_ColorX != null)
		{
			TypedNodeInstance = avgMulti_ColorX;
			return;
		}
		// Reached only when node is null or another type; the earlier binding is left untouched.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_ColorX));
	}

	// Resetting to null lets Instantiate run again without throwing.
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
		// Only index 0 maps here, to Operands. Larger indices drop by one and return null; for
		// example, 3 becomes 2.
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
		Operands = new SyncRefList<INodeValueOutput<colorX>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Order is fixed: persistent, updateOrder, EnabledField, Operands; indices past 3 throw.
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

	public static AvgMulti_ColorX __New()
	{
		return new AvgMulti_ColorX();
	}
}
