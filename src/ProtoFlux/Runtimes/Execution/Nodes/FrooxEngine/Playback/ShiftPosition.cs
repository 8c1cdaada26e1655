/*
 * Engine-side wrapper for a playback action runtime node that appends one float input reference,
 * Delta, after PlaybackAction's inputs. It holds a single typed runtime node, which Instantiate
 * creates, AssociateInstanceInternal adopts and ClearInstance releases. Sync members are reachable
 * through fixed indexes.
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
public class ShiftPosition : PlaybackAction
{
	public SyncRef<INodeValueOutput<float>> Delta;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node already exists, so ClearInstance must run first. The node is stored, then
	// cast with as, which returns null for a mismatched N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition();
		TypedNodeInstance = node;
		return node as N;
	}

	// Overwrites the held node with no existence check; a node of the wrong type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.ShiftPosition));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// For example, with the base leaving index 0, Delta is returned; with 2, index becomes 1 and
	// null goes back to the caller.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Delta;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Delta = new SyncRef<INodeValueOutput<float>>();
	}

	// Next and Target sit at 3 and 4 and Delta at 5; reordering shifts what each index yields.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Target, 
			5 => Delta, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftPosition __New()
	{
		return new ShiftPosition();
	}
}
