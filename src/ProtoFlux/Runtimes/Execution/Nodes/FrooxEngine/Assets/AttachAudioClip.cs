/*
 * Concrete attach-asset node with the provider type fixed to StaticAudioClip. Its inputs, outputs
 * and sync members come unchanged from AttachAsset. This class only manages the single runtime
 * AttachAudioClip node instance.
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
public class AttachAudioClip : AttachAsset<global::FrooxEngine.StaticAudioClip>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second instantiation is refused until ClearInstance has reset TypedNodeInstance to
		// null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip attachAudioClip = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip();
		TypedNodeInstance = attachAudioClip;
		return attachAudioClip as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// An existing node is adopted only if it is the runtime AttachAudioClip type or derives
		// from it; null or any other node throws ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip attachAudioClip = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip;
		if (attachAudioClip != null)
		{
			TypedNodeInstance = attachAudioClip;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.AttachAudioClip));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Static factory that returns a new wrapper with no runtime node yet, so TypedNodeInstance
	// starts out null.
	public static AttachAudioClip __New()
	{
		return new AttachAudioClip();
	}
}
