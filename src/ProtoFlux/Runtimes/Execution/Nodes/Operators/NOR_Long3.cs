/*
 * Owns one runtime NOR_Long3 node and exposes two long3 inputs, A and B. Either Instantiate or
 * AssociateInstanceInternal supplies the node and ClearInstance removes it, while inputs are found
 * by index once the base class has consumed its own.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This throws if a node is already held, so ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long3 node = new();
		TypedNodeInstance = node;
		// The node stays stored even when the as-cast to N gives null.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long3));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<long3>> A;

	public SyncRef<INodeValueOutput<long3>> B;

	public override int NodeInputCount => base.NodeInputCount + 2;

	// A and B are indexed after any base inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Indices past B lose 2 and return null, so a leftover 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		// The base call comes first, and A and B exist only after this.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long3>>();
		B = new SyncRef<INodeValueOutput<long3>>();
	}

	// Slots 3 and 4 are A and B, and out-of-range indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Long3 __New() => new NOR_Long3();
}
