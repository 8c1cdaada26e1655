/*
 * Wraps the runtime ColorMultiplicativeBlend node as a synchronized component whose inputs, Source
 * and Destination, come from ColorBlendBase. What is defined here is the handling of the runtime
 * node: Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance
 * empties it. GetSyncMember places Source and Destination after the three inherited members.
 */
using System;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ColorMultiplicativeBlend : ColorBlendBase
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMultiplicativeBlend);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMultiplicativeBlend TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Refuses to build a second node while one is held, so ClearInstance must run first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMultiplicativeBlend()) as N;
		return result;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMultiplicativeBlend tNode)
		{
			TypedNodeInstance = tNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ColorMultiplicativeBlend));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Multiplicative Blend";

	public ColorMultiplicativeBlend()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// No members of its own are added, so all setup is left to the base class.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Source is at 3 and Destination at 4. Any other index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Source, 
			4 => Destination, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ColorMultiplicativeBlend __New()
	{
		return new ColorMultiplicativeBlend();
	}
}
