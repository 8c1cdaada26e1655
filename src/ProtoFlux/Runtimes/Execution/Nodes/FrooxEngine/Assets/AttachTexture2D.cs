/*
 * Concrete attach-asset node with the provider type fixed to StaticTexture2D. Inputs, outputs and
 * sync members are unchanged from AttachAsset. This class only creates, adopts or clears the
 * single runtime AttachTexture2D node instance.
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
public class AttachTexture2D : AttachAsset<global::FrooxEngine.StaticTexture2D>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance has reset TypedNodeInstance to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D attachTexture2D = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D();
		TypedNodeInstance = attachTexture2D;
		return attachTexture2D as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// An existing node is adopted only when it is the runtime AttachTexture2D type or a
		// subclass; null or another node type throws ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D attachTexture2D = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D;
		if (attachTexture2D != null)
		{
			TypedNodeInstance = attachTexture2D;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachTexture2D));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Static factory that returns a new, uninstantiated wrapper.
	public static AttachTexture2D __New()
	{
		return new AttachTexture2D();
	}
}
