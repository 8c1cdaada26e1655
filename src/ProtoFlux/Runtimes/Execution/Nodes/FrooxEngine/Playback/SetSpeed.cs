/*
 * Engine-side wrapper for a playback action runtime node that appends one float input reference,
 * Speed, after the inputs PlaybackAction declares. Only one typed runtime node is held:
 * Instantiate builds it, AssociateInstanceInternal takes one in, and ClearInstance lets a new one
 * be built. GetSyncMember maps fixed indexes to inherited and own members.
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
public class SetSpeed : PlaybackAction
{
	public SyncRef<INodeValueOutput<float>> Speed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException while a node is held. The stored node is returned through
	// as, giving null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces the held node without checking for one; a node of another type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetSpeed));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Once base inputs are exhausted, index 0 is Speed and larger indexes drop by one, which keeps
	// this in line with NodeInputCount adding one.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Speed;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Speed = new SyncRef<INodeValueOutput<float>>();
	}

	// Members 3 and 4 come from PlaybackAction and 5 is Speed; other indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			5 => Speed, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetSpeed __New()
	{
		return new SetSpeed();
	}
}
