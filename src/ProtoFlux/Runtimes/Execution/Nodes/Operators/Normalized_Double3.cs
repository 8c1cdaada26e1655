/*
 * Wraps a runtime Normalized_Double3 node, named "Normalize" in the node list, linking one double3
 * input A to a double3 result. The runtime node is bound by Instantiate or
 * AssociateInstanceInternal and released by ClearInstance. Input and sync member lookups by
 * position check the base class's members before A.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Normalized")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Normalized_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
	// Synced link to the node output that supplies the double3 vector; it is sync member index 3.
	public SyncRef<INodeValueOutput<double3>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second runtime node while one is bound; ClearInstance lifts this.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3 normalized_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3();
		TypedNodeInstance = normalized_Double;
		// An incompatible N makes the as cast return null, yet the node stays in
		// TypedNodeInstance.
		return normalized_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binds an existing matching node, overwriting any current one; other types throw
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double3)?.ToString());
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
		// Reached only for indexes the base did not claim; 0 picks A.
		if (index == 0)
		{
			return A;
		}
		// Subtracting this class's one input lets later lookups continue from a relative index; 2
		// becomes 1.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Normalize";

	public Normalized_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The layout is the three base members, then A at 3; anything else throws
		// ArgumentOutOfRangeException.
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

	// Creates a new wrapper with the parameterless constructor.
	public static Normalized_Double3 __New()
	{
		return new Normalized_Double3();
	}
}
