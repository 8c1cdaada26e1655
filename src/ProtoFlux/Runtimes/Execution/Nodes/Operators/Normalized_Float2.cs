/*
 * Wraps a runtime Normalized_Float2 node, shown as "Normalize", linking one float2 input A to a
 * float2 result. Instantiate or AssociateInstanceInternal attaches the runtime node and
 * ClearInstance releases it. Positional lookups of inputs and sync members go through the base
 * class's entries before reaching A.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Normalized")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Normalized_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
	// Synced link to the node output that supplies the float2 vector; it is sync member index 3.
	public SyncRef<INodeValueOutput<float2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node; clear the instance first to recreate it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2 normalized_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2();
		TypedNodeInstance = normalized_Float;
		// For an N the node does not convert to, this returns null while the node stays stored.
		return normalized_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts a matching existing node over any current binding; a wrong type throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Float2)?.ToString());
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
		// This is reached only when the base claimed no input; 0 selects A.
		if (index == 0)
		{
			return A;
		}
		// Decrementing by the single input here keeps the index relative for the next range; 1
		// becomes 0.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Normalize";

	public Normalized_Float2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A sits at 3 after persistent, updateOrder and EnabledField; other indexes throw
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

	// Returns a new wrapper built by the parameterless constructor.
	public static Normalized_Float2 __New()
	{
		return new Normalized_Float2();
	}
}
