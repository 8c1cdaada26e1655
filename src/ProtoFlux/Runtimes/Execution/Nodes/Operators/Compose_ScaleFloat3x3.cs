/*
 * Engine-side wrapper for the runtime ComposeScale node that builds a float3x3 from a float3
 * Scale. It holds at most one runtime instance at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts a matching one, and ClearInstance drops it. Input lookup walks
 * the base inputs before Scale.
 */
using System;
using System.Buffers;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using SkyFrost.Base;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Math.Matrix.ComposeScale")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
public class Compose_ScaleFloat3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3x3>
{
	// Reference to the node output that gives the float3 scale. It is input 0 of this class, after
	// any inherited inputs.
	public SyncRef<INodeValueOutput<Elements.Core.float3>> Scale;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held, so ClearInstance must run before creating another.
	// When N does not match, the result is null even though the instance was stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3 compose_ScaleFloat3x = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3();
		TypedNodeInstance = compose_ScaleFloat3x;
		return compose_ScaleFloat3x as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type test makes sure only a matching runtime node is stored. Any other node throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3 compose_ScaleFloat3x)
		{
			TypedNodeInstance = compose_ScaleFloat3x;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleFloat3x3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one for Scale, the only case GetInputInternal adds.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own indexes first. A null result means index now counts from this
		// class's inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Scale;
		}
		// Moves the index past Scale for the caller; for example, 1 becomes 0.
		index--;
		return null;
	}

	public override string NodeName => "ComposeScale";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Scale = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
	}

	// The order is persistent, updateOrder, EnabledField and then Scale, so a new member needs a
	// new case here. Other indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Scale;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public static Compose_ScaleFloat3x3 __New()
	{
		return new Compose_ScaleFloat3x3();
	}
}
