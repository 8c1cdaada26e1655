/*
 * Engine-side wrapper for a playback action runtime node that appends one float input reference,
 * NormalizedPosition, after PlaybackAction's inputs. It keeps a single typed runtime node:
 * Instantiate creates it, AssociateInstanceInternal adopts one built elsewhere, and ClearInstance
 * drops it. InitializeSyncMembers must run for the input reference to exist before
 * GetInputInternal or GetSyncMember hand it out.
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
public class SetNormalizedPosition : PlaybackAction
{
	public SyncRef<INodeValueOutput<float>> NormalizedPosition;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws InvalidOperationException. The cast
	// with as returns null rather than throwing when N does not match.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition();
		TypedNodeInstance = node;
		return node as N;
	}

	// Overwrites any held node, unlike Instantiate. A wrong node type throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.SetNormalizedPosition));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// For example, if the base inputs leave index at 0, NormalizedPosition is returned; at 1,
	// index becomes 0 and null is returned so that a subclass can resolve it.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return NormalizedPosition;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		NormalizedPosition = new SyncRef<INodeValueOutput<float>>();
	}

	// Indexes 0 to 4 are inherited, with Next and Target at 3 and 4, and 5 is NormalizedPosition;
	// out-of-range indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			5 => NormalizedPosition, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetNormalizedPosition __New()
	{
		return new SetNormalizedPosition();
	}
}
