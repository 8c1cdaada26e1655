/*
 * Wraps the runtime AvgMulti_Double4 node, labelled "Avg", as an engine node whose Operands list
 * references double4 outputs. InitializeSyncMembers allocates the list. Exactly one runtime node
 * is held in TypedNodeInstance at a time; it is set by Instantiate or AssociateInstanceInternal
 * and reset by ClearInstance. Operands is reachable both as the input list after the base's and as
 * sync member 3.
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
public class AvgMulti_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// References to double4 outputs on other nodes; it is null until InitializeSyncMembers runs.
	public SyncRefList<INodeValueOutput<double4>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Rejects a second instantiation until ClearInstance runs. The node is bound before the as
	// cast, so an unsuitable N returns null yet stays bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4 avgMulti_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4;
		if (avgMulti_Double != null)
		{
			TypedNodeInstance = avgMulti_Double;
			return;
		}
		// No assignment happens on a mismatch, so any prior instance remains.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double4));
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
		// Only index 0 resolves, to Operands. Others lose one and return null; for example, 1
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
		Operands = new SyncRefList<INodeValueOutput<double4>>();
	}

	// Order is persistent, updateOrder, EnabledField, then Operands at 3; other indices throw.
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

	public static AvgMulti_Double4 __New()
	{
		return new AvgMulti_Double4();
	}
}
