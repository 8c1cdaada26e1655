/*
 * Presents the execution runtime's double3 magnitude node as a synced component producing a
 * double, with one reference A choosing the node that provides the vector. The runtime node sits
 * in TypedNodeInstance, made by Instantiate or attached by AssociateInstanceInternal.
 * ClearInstance empties it so Instantiate may run again. Inputs come after the base class's own,
 * with index 0 mapped to A, and sync members keep a fixed order ending in A, which
 * InitializeSyncMembers creates.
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
public class Magnitude_Double3 : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double3>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3 magnitude_Double = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3());
		// TypedNodeInstance is set before the cast, so a mismatched N yields null while the node
		// remains stored.
		return magnitude_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of another type is rejected, and the existing instance is left unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Magnitude_Double3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null base result ends the lookup; otherwise index 0 here is A.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|";

	public Magnitude_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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

	public static Magnitude_Double3 __New()
	{
		return new Magnitude_Double3();
	}
}
