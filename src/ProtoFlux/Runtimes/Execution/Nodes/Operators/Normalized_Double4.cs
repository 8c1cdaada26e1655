/*
 * Wraps a runtime Normalized_Double4 node, displayed as "Normalize", with a double4 input
 * reference A and a double4 result. Instantiate creates and binds the runtime node,
 * AssociateInstanceInternal adopts one, and ClearInstance detaches it. Index-based input and sync
 * member access walks the base class's members before A.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Normalized")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Normalized_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
	// Synced link to the node output that supplies the double4 vector; it is input 0 past the base
	// inputs and sync member index 3.
	public SyncRef<INodeValueOutput<double4>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4 normalized_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4();
		TypedNodeInstance = normalized_Double;
		// The as cast returns null when N cannot hold this node, but the created node remains
		// bound.
		return normalized_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A matching node replaces the current binding, while a node of any other type throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base returned null, leaving a local index in which 0 is A.
		if (index == 0)
		{
			return A;
		}
		// Removing the one consumed input keeps the index relative for callers further on; 4
		// becomes 3.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Normalize";

	public Normalized_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 belong to the base and 3 is A; every other index throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a fresh wrapper from the parameterless constructor.
	public static Normalized_Double4 __New()
	{
		return new Normalized_Double4();
	}
}
