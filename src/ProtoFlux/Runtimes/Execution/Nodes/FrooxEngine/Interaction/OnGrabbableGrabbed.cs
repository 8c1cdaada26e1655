/*
 * Exposes a runtime grab-event node as a synced component, with one impulse, OnGrabbed, added
 * after the impulses of the GrabbableEvents base. The component keeps one runtime node reference.
 * Instantiate creates that node only when none is held, AssociateInstanceInternal adopts an
 * existing node, and ClearInstance releases it. Impulse and sync-member lookups are index based,
 * with inherited slots first.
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
public class OnGrabbableGrabbed : GrabbableEvents
{
	// Impulse 0 of this class and sync member 4; it is null until InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnGrabbed;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second creation; call ClearInstance first to replace the node.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed onGrabbableGrabbed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed();
		TypedNodeInstance = onGrabbableGrabbed;
		return onGrabbableGrabbed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a node of this runtime type, or one derived from it, is accepted. A mismatched node
		// or null throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableGrabbed)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base, matching the single case in GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Example: if the base leaves index at 0, OnGrabbed is returned; at 2 it becomes 1 and
		// null tells the caller the slot lies further on.
		if (index == 0)
		{
			return OnGrabbed;
		}
		index -= 1;
		return null;
	}

	public OnGrabbableGrabbed()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnGrabbed = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the Grabbable reference inherited from the base, and 4 is this class's
		// impulse. Any index outside 0 to 4 throws ArgumentOutOfRangeException.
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
			return OnGrabbed;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	public static OnGrabbableGrabbed __New()
	{
		return new OnGrabbableGrabbed();
	}
}
