/*
 * Exposes a runtime release-event node as a synced component, with one impulse, OnReleased, added
 * after the impulses of the GrabbableEvents base. It holds at most one runtime instance through
 * Instantiate, which refuses to overwrite; AssociateInstanceInternal, which type-checks; and
 * ClearInstance, which empties it. Impulse and sync-member indices put the inherited entries
 * first.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Attributes;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public class OnGrabbableReleased : GrabbableEvents
{
	// Impulse 0 of this class and sync member 4. It is assigned in InitializeSyncMembers, not at
	// declaration.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnReleased;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown when TypedNodeInstance is already set; ClearInstance must run before a fresh
			// Instantiate.
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased onGrabbableReleased = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased();
		TypedNodeInstance = onGrabbableReleased;
		return onGrabbableReleased as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match fails on null as well as on a foreign node type, and both cases end in
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReleased)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the one impulse handled in GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Example: index 0 after the base call gives OnReleased; index 1 becomes 0 and null is
		// returned.
		if (index == 0)
		{
			return OnReleased;
		}
		index -= 1;
		return null;
	}

	public OnGrabbableReleased()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnReleased = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the inherited Grabbable reference and 4 is OnReleased. Any other index throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Grabbable;
		case 4:
			return OnReleased;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	public static OnGrabbableReleased __New()
	{
		return new OnGrabbableReleased();
	}
}
