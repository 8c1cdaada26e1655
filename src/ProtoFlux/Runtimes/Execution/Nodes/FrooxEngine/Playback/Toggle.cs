/*
 * Engine-side wrapper for a playback action runtime node with no members of its own; its inputs
 * and Next and Target come from PlaybackAction. One typed runtime node at a time is built by
 * Instantiate, taken in by AssociateInstanceInternal and released by ClearInstance.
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
public class Toggle : PlaybackAction
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a node is held. The new node is stored before being
	// returned through as, which gives null for a mismatched N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces the current node without the check Instantiate makes; a wrong type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Toggle));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Index 3 is Next and 4 is Target, both inherited, and anything past 4 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Toggle __New()
	{
		return new Toggle();
	}
}
