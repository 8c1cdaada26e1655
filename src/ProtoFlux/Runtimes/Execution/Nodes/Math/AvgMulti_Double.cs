/*
 * Wraps the runtime AvgMulti_Double node, labelled "Avg", as an engine node whose Operands list
 * references double outputs. InitializeSyncMembers constructs the list first. A runtime instance
 * is then either made by Instantiate or attached by AssociateInstanceInternal, both storing it in
 * TypedNodeInstance until ClearInstance. Operands is published as the input list after the base's
 * and as sync member 3.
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
public class AvgMulti_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	// References to double outputs from other nodes; it is null until InitializeSyncMembers
	// assigns it.
	public SyncRefList<INodeValueOutput<double>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Guarded so only one runtime node is bound at a time; ClearInstance must run before
	// re-creating. If N is incompatible, the cast yields null yet the node remains stored.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double avgMulti_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double;
		if (avgMulti_Double != null)
		{
			TypedNodeInstance = avgMulti_Double;
			return;
		}
		// Throws without changing TypedNodeInstance when node is not this runtime type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// The base resolves its own lists first; a non-null result from it wins.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0 is Operands. For other indices, one is subtracted and null is returned; for
		// example, 1 becomes 0.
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
		Operands = new SyncRefList<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Maps 0 to persistent, 1 to updateOrder, 2 to EnabledField and 3 to Operands; everything
		// else throws.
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

	public static AvgMulti_Double __New()
	{
		return new AvgMulti_Double();
	}
}
