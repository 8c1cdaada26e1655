/*
 * Binds a synced component to one runtime RandomGrayscale_Color node whose value type is color,
 * with no inputs of its own. The attributes link it to RandomGrayscale_ColorX under the
 * "ColorManagement" key with 0 and give it a second full type name through OldTypeName.
 * Instantiate creates the runtime node once, AssociateInstanceInternal adopts one, and
 * ClearInstance lets the pair start over.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[FeatureUpgradeReplacement("ColorManagement", 0, typeof(RandomGrayscale_ColorX))]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomGrayscale_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guarding on the stored instance keeps one runtime node per component; call ClearInstance
		// first to build another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only the three base members exist, so indices 0 to 2 are valid and anything else throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	// Parameterless factory returning a fresh component with no runtime node yet.
	public static RandomGrayscale_Color __New() => new RandomGrayscale_Color();
}
