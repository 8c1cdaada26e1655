/*
 * Engine-side wrapper for a playback action runtime node that appends one boolean input reference,
 * Loop, after the inputs PlaybackAction declares. It holds one typed runtime node at a time:
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * releases it so it can be created again. Sync members are exposed by fixed index.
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
public class SetLoop : PlaybackAction
{
	public SyncRef<INodeValueOutput<bool>> Loop;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already held. Otherwise the new node is stored first and then
	// returned through as, which gives null if N does not fit the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces any held node without the check Instantiate makes; a node of another type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetLoop));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// After the base inputs are used up, index 0 is Loop; otherwise index drops by one for a
	// subclass, matching the +1 in NodeInputCount.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Loop;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Loop = new SyncRef<INodeValueOutput<bool>>();
	}

	// Indexes 3 and 4 are Next and Target from PlaybackAction and 5 is Loop; reordering these
	// changes which member each index returns.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			5 => Loop, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetLoop __New()
	{
		return new SetLoop();
	}
}
