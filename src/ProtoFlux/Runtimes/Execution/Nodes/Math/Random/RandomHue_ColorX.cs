/*
 * Binds a synced component to one runtime RandomHue_ColorX node whose value type is colorX; it
 * adds no inputs and no synced fields. Instantiate, AssociateInstanceInternal and ClearInstance
 * manage the single TypedNodeInstance, which NodeInstance hands out as an INode.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomHue_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throwing here stops a second runtime node from replacing the first; ClearInstance must
		// run before another Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Matches a RandomHue_ColorX or a subclass; anything else throws ArgumentException with
		// the expected type in the message and leaves the field unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Three base members cover indices 0 to 2; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomHue_ColorX __New() => new RandomHue_ColorX();
}
