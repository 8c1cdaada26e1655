/*
 * Binds this component to a single runtime NOR_Long2 node and exposes two long2 inputs, A and B,
 * as sync references. Instantiate builds the node, AssociateInstanceInternal accepts one that
 * already exists, and ClearInstance forgets it.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This guards against a second instance until ClearInstance resets the field.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long2 node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// This overwrites whatever instance is held, and a wrong node type throws instead.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long2));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<long2>> A;

	public SyncRef<INodeValueOutput<long2>> B;

	// This class adds exactly two inputs, A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// Once the base inputs are skipped, 0 selects A and 1 selects B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Otherwise 2 is subtracted and null is returned, so a leftover 5 becomes 3.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long2>>();
		B = new SyncRef<INodeValueOutput<long2>>();
	}

	// A and B sit at 3 and 4, after persistent, updateOrder and EnabledField; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Long2 __New() => new NOR_Long2();
}
