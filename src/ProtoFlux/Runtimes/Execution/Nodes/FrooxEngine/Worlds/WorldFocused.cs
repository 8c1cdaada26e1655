/*
 * Event node that extends WorldFocusEvent with one impulse output, OnFocused, and keeps a single
 * typed runtime instance like the other world nodes. The impulse comes after whatever the base
 * exposes: NodeImpulseCount adds one, and GetImpulseInternal hands out OnFocused once the base has
 * passed over the index. GetSyncMember lists the sync members in a fixed order that ends with
 * OnFocused.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World" })]
public class WorldFocused : WorldFocusEvent
{
	// Reference to the operation the OnFocused impulse runs; it stays null until
	// InitializeSyncMembers creates it.
	public SyncRef<ISyncNodeOperation> OnFocused;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocused));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Example: a remaining index of 0 selects OnFocused, while 1 is reduced to 0 and null is
		// returned so that a further subclass can resolve it.
		if (index == 0)
		{
			return OnFocused;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnFocused = new SyncRef<ISyncNodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return OnFocused;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
