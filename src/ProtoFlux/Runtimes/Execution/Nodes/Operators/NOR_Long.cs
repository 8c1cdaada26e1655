/*
 * Keeps exactly one runtime NOR_Long node and exposes two long inputs, A and B, which index
 * lookups reach after the base class's inputs. Instantiate and AssociateInstanceInternal set the
 * node, and ClearInstance unsets it.
 */
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Long : ValueFunctionNode<ExecutionContext, long>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long node = new();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type throws ArgumentException before the field is touched.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Long));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<long>> B;

	// This counts A and B on top of the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 2;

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
			// Beyond A and B, 2 is taken off, so an index of 2 leaves 0 and null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOR";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first, and A and B are null before this runs.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long>>();
		B = new SyncRef<INodeValueOutput<long>>();
	}

	// The order is the three base members at 0 to 2, then A, then B; any other index throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static NOR_Long __New() => new NOR_Long();
}
