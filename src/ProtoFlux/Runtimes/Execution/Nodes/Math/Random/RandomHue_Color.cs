/*
 * Binds a synced component to one runtime RandomHue_Color node whose value type is color, with no
 * inputs of its own. Its attributes point to RandomHue_ColorX under the "ColorManagement" key with
 * 0 and add a second full type name through OldTypeName. The component keeps at most one runtime
 * node, created by Instantiate or adopted by AssociateInstanceInternal and released by
 * ClearInstance.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[FeatureUpgradeReplacement("ColorManagement", 0, typeof(RandomHue_ColorX))]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomHue_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color();
		TypedNodeInstance = typedNodeInstance;
		// The node is stored before the cast, so an N the node cannot convert to returns null
		// while the node stays held.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomHue_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indices 0 to 2 return the base members; any other value throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomHue_Color __New() => new RandomHue_Color();
}
