/*
 * Wraps the runtime AvgMulti_Double2 node, labelled "Avg", as an engine node whose Operands list
 * references double2 outputs. InitializeSyncMembers must create the list before it is read.
 * TypedNodeInstance holds the one runtime node, created by Instantiate or attached by
 * AssociateInstanceInternal, until ClearInstance clears it. Operands is exposed as the input list
 * following the base's and as sync member index 3.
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
public class AvgMulti_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	// References to double2 outputs of other nodes; it is null before InitializeSyncMembers runs.
	public SyncRefList<INodeValueOutput<double2>> Operands;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws when already instantiated, so calls must alternate with ClearInstance. The node is
	// stored before the as cast, so a mismatched N gets null while the node is still bound.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2 avgMulti_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2;
		if (avgMulti_Double != null)
		{
			TypedNodeInstance = avgMulti_Double;
			return;
		}
		// Leaves the previous binding as it was when node is null or of another type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly one list, Operands, to whatever the base reports.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0 returns Operands. Any other index is decremented and null returned; for example,
		// 4 becomes 3.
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
		Operands = new SyncRefList<INodeValueOutput<double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base fields and 3 is Operands; any other value throws
		// ArgumentOutOfRangeException.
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

	public static AvgMulti_Double2 __New()
	{
		return new AvgMulti_Double2();
	}
}
