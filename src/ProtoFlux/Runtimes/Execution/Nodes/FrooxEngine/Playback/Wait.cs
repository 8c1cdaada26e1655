/*
 * Engine-side wrapper for an asynchronous action runtime node. It appends one input, a reference
 * to an IPlayable output, and two impulse outputs, OnWaitBegin and OnPlaybackFinished, after those
 * AsyncActionNode declares. Input and impulse lookups both defer to the base first and then
 * resolve their own indexes. A single typed runtime node is managed by Instantiate,
 * AssociateInstanceInternal and ClearInstance, and GetSyncMember lists the three new members after
 * the base ones.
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
public class Wait : AsyncActionNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<IPlayable>> Target;

	public SyncRef<INodeOperation> OnWaitBegin;

	public SyncRef<INodeOperation> OnPlaybackFinished;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is held. The node is stored, then cast with as, giving null for an
	// incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces any held node without checking; a node of another type throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Wait));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	// After the base inputs, index 0 is Target; other indexes drop by one so that they stay
	// aligned with the +1 in NodeInputCount.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Target;
		}
		index--;
		return null;
	}

	// The two impulses take local indexes 0 and 1, matching the +2 in NodeImpulseCount. For
	// example, a remaining index of 3 becomes 1 and null is returned, so a subclass would read it
	// as its own second impulse.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		 ISyncRef val = base.GetImpulseInternal(ref index);
		if (val != null)
		{
			return val;
		}
		switch (index)
		{
		case 0:
			return OnWaitBegin;
		case 1:
			return OnPlaybackFinished;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Target = new SyncRef<INodeObjectOutput<IPlayable>>();
		OnWaitBegin = new SyncRef<INodeOperation>();
		OnPlaybackFinished = new SyncRef<INodeOperation>();
	}

	// Target is at 3, then OnWaitBegin at 4 and OnPlaybackFinished at 5, in the same order
	// InitializeSyncMembers creates them; other indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Target, 
			4 => OnWaitBegin, 
			5 => OnPlaybackFinished, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Wait __New()
	{
		return new Wait();
	}
}
