/*
 * Manages a single runtime NOR_Long4 node and two long4 inputs, A and B, held as sync references.
 * Instantiate makes the node once, AssociateInstanceInternal adopts an existing node of the same
 * type, and ClearInstance empties the slot for reuse.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node blocks a new one, so clear it before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long4 node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			// The message names the expected type, and the held instance is not changed.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long4));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<long4>> A;

	public SyncRef<INodeValueOutput<long4>> B;

	// This covers the base inputs plus A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// Indices 0 and 1 here are A and B, counted after the base inputs.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Past B, the index drops by 2 and null is returned, so 3 becomes 1.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long4>>();
		B = new SyncRef<INodeValueOutput<long4>>();
	}

	// The three base members come first, then A at 3 and B at 4; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Long4 __New() => new NOR_Long4();
}
