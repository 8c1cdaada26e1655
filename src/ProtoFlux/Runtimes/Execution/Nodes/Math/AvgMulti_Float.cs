/*
 * Wraps the runtime AvgMulti_Float node, labelled "Avg", as an engine node whose Operands list
 * references float outputs. InitializeSyncMembers creates the list. Instantiate or
 * AssociateInstanceInternal then puts one runtime node into TypedNodeInstance, and ClearInstance
 * removes it so a new one may be bound. Operands is exposed as the input list after the base's and
 * as sync member 3.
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
public class AvgMulti_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	// References to float outputs on other nodes; it is null before InitializeSyncMembers.
	public SyncRefList<INodeValueOutput<float>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already bound. The node is stored before the as cast, so an incompatible
	// N yields null while the node remains stored.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float avgMulti_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float;
		if (avgMulti_Float != null)
		{
			TypedNodeInstance = avgMulti_Float;
			return;
		}
		// Throws on a mismatch without altering TypedNodeInstance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float));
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
		// Index 0 returns Operands. Any other index is lowered by one with a null result; for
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
		Operands = new SyncRefList<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 return base members and 3 returns Operands; any other index throws.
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

	public static AvgMulti_Float __New()
	{
		return new AvgMulti_Float();
	}
}
