/*
 * Concrete attach-asset node with the provider type fixed to SpriteProvider. All inputs, outputs
 * and sync-member indices are inherited from AttachAsset, and this class adds only the management
 * of one runtime AttachSprite node instance.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
public class AttachSprite : AttachAsset<SpriteProvider>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This is a guard against double instantiation; it clears only through ClearInstance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite attachSprite = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite();
		TypedNodeInstance = attachSprite;
		return attachSprite as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// An existing node is kept only if it is a runtime AttachSprite or derives from it;
		// otherwise ArgumentException is thrown and nothing is replaced.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite attachSprite = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite;
		if (attachSprite != null)
		{
			TypedNodeInstance = attachSprite;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachSprite));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Static factory returning a new wrapper whose TypedNodeInstance is still null.
	public static AttachSprite __New()
	{
		return new AttachSprite();
	}
}
