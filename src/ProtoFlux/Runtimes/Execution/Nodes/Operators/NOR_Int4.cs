/*
 * Holds a single runtime NOR_Int4 node for this component and exposes two int4 inputs, A and B, as
 * sync references. The instance is set either by Instantiate or by AssociateInstanceInternal, and
 * ClearInstance resets it so a new one can be made.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Int4 : ValueFunctionNode<ExecutionContext, int4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws rather than replacing the node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int4 node = new();
		TypedNodeInstance = node;
		// This returns null if N does not match the node type, yet the node is still stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int4));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<int4>> A;

	public SyncRef<INodeValueOutput<int4>> B;

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// Once the base lookup returns null, indices count from this class's inputs: 0 gives A and
		// 1 gives B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Larger indices drop by 2 and yield null, so 4 leaves 2 for the caller.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int4>>();
		B = new SyncRef<INodeValueOutput<int4>>();
	}

	// A and B follow the three base members, so adding an input means extending this switch.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Int4 __New() => new NOR_Int4();
}
