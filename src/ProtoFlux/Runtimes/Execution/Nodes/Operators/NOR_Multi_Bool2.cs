/*
 * Holds one runtime NOR_Multi_Bool2 node and gives it a variable number of bool2 operands through
 * one list of sync references. Instantiate or AssociateInstanceInternal provides the node,
 * ClearInstance releases it, and the list is found by input-list index once the base lists are
 * passed.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiNOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Multi_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate refuses to run twice without ClearInstance in between.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool2 node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A wrong node type throws, while a correct one replaces any held instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRefList<INodeValueOutput<bool2>> Operands;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList syncList = base.GetInputListInternal(ref index);
		if (syncList != null)
		{
			return syncList;
		}
		// After the base lists, index 0 is Operands; otherwise 1 is subtracted and null is
		// returned, so 3 becomes 2.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The list is created after the base members, so it is null before this call.
		Operands = new SyncRefList<INodeValueOutput<bool2>>();
	}

	// Slot 3 is Operands, following persistent, updateOrder and EnabledField; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Operands, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Multi_Bool2 __New() => new NOR_Multi_Bool2();
}
