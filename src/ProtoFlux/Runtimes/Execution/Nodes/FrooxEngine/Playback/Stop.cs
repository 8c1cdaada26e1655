/*
 * Engine-side wrapper for a playback action runtime node that declares no input of its own; it
 * uses only the Next and Target members from PlaybackAction. It keeps one typed runtime node,
 * created by Instantiate, adopted by AssociateInstanceInternal and dropped by ClearInstance.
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
public class Stop : PlaybackAction
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call before ClearInstance throws. The cast with as returns null for an incompatible
	// N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop();
		TypedNodeInstance = node;
		return node as N;
	}

	// Adopts a node of this runtime type and replaces any held one; other types throw
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback.Stop));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only inherited members exist: base fields at 0 to 2, then Next and Target at 3 and 4. Index
	// 5 or higher throws.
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

	public static Stop __New()
	{
		return new Stop();
	}
}
