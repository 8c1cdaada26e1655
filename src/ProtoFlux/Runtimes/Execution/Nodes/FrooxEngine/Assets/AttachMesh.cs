/*
 * Concrete attach-asset node with the provider type fixed to StaticMesh. It takes every input,
 * output and sync-member slot from AttachAsset and adds only the handling of one runtime
 * AttachMesh node instance.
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
public class AttachMesh : AttachAsset<global::FrooxEngine.StaticMesh>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This throws if a runtime node already exists; call ClearInstance first to allow a fresh
		// one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh attachMesh = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh();
		TypedNodeInstance = attachMesh;
		return attachMesh as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a runtime AttachMesh or a subclass is accepted; anything else, including null,
		// raises ArgumentException and leaves the current instance unchanged.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh attachMesh = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh;
		if (attachMesh != null)
		{
			TypedNodeInstance = attachMesh;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachMesh));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Static factory returning a fresh wrapper with no runtime node attached.
	public static AttachMesh __New()
	{
		return new AttachMesh();
	}
}
