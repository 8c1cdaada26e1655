/*
 * Wraps the same-named runtime node from the global ProtoFlux namespace in a synchronized
 * component whose two inputs, A and B, reference double4 outputs, with a bool4 result labelled ≤.
 * The runtime node is either created by Instantiate or bound by AssociateInstanceInternal, and it
 * is held in TypedNodeInstance until ClearInstance empties it. Input lookup first offers the index
 * to the base class and then to A and B.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Double4", null)]
[Grouping("Core.Operators.LessOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class LessOrEqual_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
{
	public SyncRef<INodeValueOutput<double4>> A;

	public SyncRef<INodeValueOutput<double4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance in between throws InvalidOperationException.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4 nodeInstance;
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4 nodeInstance2 = (nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4());
		TypedNodeInstance = nodeInstance;
		return nodeInstance2 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4 typedNodeInstance;
		// Only a node of exactly this runtime type or a subtype is accepted; anything else,
		// including null, reaches the ArgumentException.
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Double4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added 2 must match the two cases handled in GetInputInternal, or lookups would skip or
	// misplace A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// With the base exhausted, 0 maps to A and 1 to B, and a larger index is lowered by 2
		// before null is returned.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≤";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double4>>();
		B = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are the inherited members and 3 and 4 are A and B; other indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static LessOrEqual_Double4 __New()
	{
		return new LessOrEqual_Double4();
	}
}
