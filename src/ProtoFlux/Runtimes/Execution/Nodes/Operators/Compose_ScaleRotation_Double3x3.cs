/*
 * Makes the runtime ComposeScaleRotation node, which builds a double3x3 from a double3 Scale and a
 * doubleQ Rotation, available as a synced engine component. One runtime instance lives in
 * TypedNodeInstance: Instantiate makes it, AssociateInstanceInternal binds an existing one of the
 * same type, and ClearInstance releases it. Scale and Rotation come after the base inputs, in that
 * order.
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

[Grouping("Core.Math.Matrix.ComposeScaleRotation")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
public class Compose_ScaleRotation_Double3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.double3x3>
{
	// Reference to the output giving the double3 scale, which is local input 0.
	public SyncRef<INodeValueOutput<Elements.Core.double3>> Scale;

	// Reference to the output giving the doubleQ rotation, which is local input 1.
	public SyncRef<INodeValueOutput<Elements.Core.doubleQ>> Rotation;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses to create a second instance until ClearInstance runs. The `as N` conversion returns
	// null for an incompatible N, but the instance is stored anyway.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3 compose_ScaleRotation_Double3x = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3();
		TypedNodeInstance = compose_ScaleRotation_Double3x;
		return compose_ScaleRotation_Double3x as N;
	}

	// Adopts a runtime node only of this exact family. Any other node throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3 compose_ScaleRotation_Double3x)
		{
			TypedNodeInstance = compose_ScaleRotation_Double3x;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Compose_ScaleRotation_Double3x3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The + 2 matches the two cases, Scale and Rotation, in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first. With a null result, index is relative to this class, so
		// 0 is Scale and 1 is Rotation.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Scale;
		case 1:
			return Rotation;
		default:
			// Moves the index past both local inputs for whatever counts next; for example, 5
			// becomes 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "ComposeScaleRotation";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Scale = new SyncRef<INodeValueOutput<Elements.Core.double3>>();
		Rotation = new SyncRef<INodeValueOutput<Elements.Core.doubleQ>>();
	}

	// Scale and Rotation sit at 3 and 4, after the three inherited members. This order must follow
	// the fields, and anything else throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Scale;
		case 4: return Rotation;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public static Compose_ScaleRotation_Double3x3 __New()
	{
		return new Compose_ScaleRotation_Double3x3();
	}
}
