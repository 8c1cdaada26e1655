/*
 * Wraps one runtime NOR_Int3 node and exposes its two int3 inputs, A and B, as sync references.
 * Instantiate creates the instance, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it so Instantiate can run again.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Int3 : ValueFunctionNode<ExecutionContext, int3>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one instance may be held at a time, so ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int3 node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// This replaces any instance already held; a node of another type throws and leaves the
		// held instance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Int3));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<int3>> A;

	public SyncRef<INodeValueOutput<int3>> B;

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// The index left after the base lookup counts from A, so 0 is A and 1 is B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Past B, both inputs are subtracted and null is returned, so a leftover 3 becomes 1.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int3>>();
		B = new SyncRef<INodeValueOutput<int3>>();
	}

	// Slots 0 to 2 are the base members and 3 and 4 are A and B; any other index throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Int3 __New() => new NOR_Int3();
}
