/*
 * Wraps the execution runtime's double2 magnitude node as a synced component with a double result
 * and a single reference A to the node supplying the vector. TypedNodeInstance holds at most one
 * runtime node, created once by Instantiate or adopted by AssociateInstanceInternal, until
 * ClearInstance releases it. For input lookup, the base class claims indices first and index 0
 * then maps to A. GetSyncMember lists four members by position, with A last.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Magnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Magnitude_Double2 : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws while a node is still held, so ClearInstance must come before a second call.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2 magnitude_Double = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2());
		return magnitude_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input, matching the single index GetInputInternal maps to A.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		// Indices past A shift down by one, so an index of 2 comes back to the caller as 1.
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|";

	public Magnitude_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Only positions 0 to 3 exist here; 3 is A, so an index of 4 throws.
		default:
			throw new ArgumentOutOfRangeException();
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		}
	}

	public static Magnitude_Double2 __New()
	{
		return new Magnitude_Double2();
	}
}
