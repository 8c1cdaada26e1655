/*
 * Exposes the runtime ComposeScale node, which yields a double4x4 from one double3 input, as a
 * synced engine component. Instantiate either builds that node or AssociateInstanceInternal binds
 * an existing one; both store it in TypedNodeInstance, which NodeInstance hands out and
 * ClearInstance empties. Inputs are numbered after the base class's own inputs.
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
public class Compose_ScaleDouble4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double4x4>
{
	// Reference to the node output that supplies the double3 scale. It is created in
	// InitializeSyncMembers and is this class's input 0.
	public SyncRef<INodeValueOutput<Elements.Core.double3>> Scale;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Builds the runtime node only once, and a repeat call before ClearInstance throws. If N does
	// not fit, the `as N` cast returns null, but the new instance stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4 compose_ScaleDouble4x = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4();
		TypedNodeInstance = compose_ScaleDouble4x;
		return compose_ScaleDouble4x as N;
	}

	// Accepts only a node of the matching runtime type. Any other node throws ArgumentException
	// and leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4 compose_ScaleDouble4x)
		{
			TypedNodeInstance = compose_ScaleDouble4x;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleDouble4x4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The + 1 must stay in step with the single extra case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base is asked first. When it returns null, index counts from this class's inputs, so 0
	// yields Scale.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Scale;
		}
		// Subtracts this class's one input so the caller keeps counting past it; for example, 3
		// becomes 2.
		index--;
		return null;
	}

	public override string NodeName => "ComposeScale";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Scale = new SyncRef<INodeValueOutput<Elements.Core.double3>>();
	}

	// Inherited members come at 0 to 2 and Scale at 3. Any other index throws
	// ArgumentOutOfRangeException.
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

	public static Compose_ScaleDouble4x4 __New()
	{
		return new Compose_ScaleDouble4x4();
	}
}
