/*
 * Engine-side wrapper for a playback action runtime node that appends one float input reference,
 * Position, after the inputs PlaybackAction declares. The typed runtime node is held singly: it is
 * created by Instantiate or adopted by AssociateInstanceInternal, and cleared by ClearInstance.
 * Sync members are addressed by fixed index.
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
public class SetPosition : PlaybackAction
{
	public SyncRef<INodeValueOutput<float>> Position;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Refuses to create a second node while one is held. The result passes through as, so a
	// mismatched N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition();
		TypedNodeInstance = node;
		return node as N;
	}

	// Adopts a node of exactly this runtime type, replacing any held one; a node of any other type
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetPosition));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Base inputs come first. With the remaining index at 0, Position is returned; otherwise index
	// is reduced by one and null tells the caller this class did not own it.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Position;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new SyncRef<INodeValueOutput<float>>();
	}

	// Index 5 is Position, after Next and Target at 3 and 4; any index past 5 throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			5 => Position, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetPosition __New()
	{
		return new SetPosition();
	}
}
