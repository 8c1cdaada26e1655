/*
 * Event node built directly on a void proxy node whose proxy type is nested in the runtime
 * WorldSaved, exposing one impulse output, OnSaved. It manages a single typed runtime instance
 * through Instantiate, AssociateInstanceInternal and ClearInstance. NodeImpulseCount and
 * GetImpulseInternal append OnSaved after the base impulses. GetSyncMember lists persistent,
 * updateOrder, EnabledField and OnSaved in that fixed order, and any other index throws.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World" })]
public class WorldSaved : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved.Proxy>
{
	// Reference to the operation the OnSaved impulse triggers; it is created in
	// InitializeSyncMembers and stays null before that.
	public SyncRef<ISyncNodeOperation> OnSaved;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldSaved));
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
		// Example: after the base has handled its own entries, index 0 returns OnSaved, and index
		// 2 is reduced to 1 with null returned for the caller to continue.
		if (index == 0)
		{
			return OnSaved;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// The base runs first so that its own members exist before OnSaved is added.
		base.InitializeSyncMembers();
		OnSaved = new SyncRef<ISyncNodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return OnSaved;
		// Any index outside 0 to 3 throws, so a new sync member also needs a new case here.
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
