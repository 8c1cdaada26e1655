/*
 * Engine-side wrapper for a playback property runtime node over float. It declares no input of its
 * own, so its inputs and its Source member come from PlaybackProperty. It holds at most one typed
 * runtime node, managed by Instantiate, AssociateInstanceInternal and ClearInstance.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Media" })]
public class Speed : PlaybackProperty<float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is held. The node is returned through as, which yields null when N does
	// not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces any held node, unlike Instantiate; a node of another type throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Speed));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Index 3 is Source from PlaybackProperty; indexes above 3 throw, because this class adds no
	// members.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Source, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Speed __New()
	{
		return new Speed();
	}
}
