/*
 * Wraps one runtime NOR_Multi_Bool node and exposes its bool operands as a single list of sync
 * references rather than fixed inputs. The instance is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance, and the list is reached by input-list
 * index after the base class's lists.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiNOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Multi_Bool : ValueFunctionNode<ExecutionContext, bool>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one instance may exist until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRefList<INodeValueOutput<bool>> Operands;

	// This adds one input list, Operands, on top of any base lists.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList syncList = base.GetInputListInternal(ref index);
		if (syncList != null)
		{
			return syncList;
		}
		// A remaining index of 0 is Operands; anything higher drops by 1 and yields null, so 2
		// becomes 1.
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
		// Operands is null until this runs, after the base members.
		Operands = new SyncRefList<INodeValueOutput<bool>>();
	}

	// Operands takes slot 3 after the three base members, and other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Operands, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Multi_Bool __New() => new NOR_Multi_Bool();
}
