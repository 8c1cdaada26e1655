/*
 * Exposes a runtime receiver-surface node as a synced component built directly on VoidNode. It
 * adds three kinds of slots: a global reference, Source, pointing at a proxy for a
 * GrabbableReceiverSurface; one impulse, OnReceived; and two object outputs for the received
 * grabbable and the grabber it came from. Each slot kind has its own count property and index
 * lookup, and each lookup defers to the base class before numbering this class's entries from
 * zero. One runtime node instance is held at a time, set by Instantiate or
 * AssociateInstanceInternal and dropped by ClearInstance.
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
public class OnGrabbableReceiverSurfaceReceived : VoidNode<FrooxEngineContext>
{
	// Global reference 0 of this class and sync member 3. It holds an IGlobalValueProxy rather
	// than the surface itself.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.GrabbableReceiverSurface>> Source;

	// Impulse 0 of this class, which is reached through GetImpulseInternal.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnReceived;

	// Output 0 of this class, followed by FromGrabber as output 1.
	public NodeObjectOutput<global::FrooxEngine.IGrabbable> ReceivedGrabbable;

	public NodeObjectOutput<global::FrooxEngine.Grabber> FromGrabber;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// An instance already exists, so creation stops here instead of overwriting it.
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived onGrabbableReceiverSurfaceReceived = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived();
		TypedNodeInstance = onGrabbableReceiverSurfaceReceived;
		return onGrabbableReceiverSurfaceReceived as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binds an existing runtime node of this type. Any other node, or null, throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnGrabbableReceiverSurfaceReceived)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The three count properties must each match the number of cases in the matching lookup below:
	// 2 outputs, 1 impulse and 1 global reference.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Example with the base leaving index at 1: FromGrabber is returned. At 4 the default case
		// subtracts 2, leaving 2, and returns null for the caller to keep counting.
		switch (index)
		{
		case 0:
			return ReceivedGrabbable;
		case 1:
			return FromGrabber;
		default:
			index -= 2;
			return null;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return OnReceived;
		}
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		// Source is the only global reference added here; any later index is shifted down by one.
		if (index == 0)
		{
			return Source;
		}
		index -= 1;
		return null;
	}

	public OnGrabbableReceiverSurfaceReceived()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.GrabbableReceiverSurface>>();
		OnReceived = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		ReceivedGrabbable = new NodeObjectOutput<global::FrooxEngine.IGrabbable>();
		FromGrabber = new NodeObjectOutput<global::FrooxEngine.Grabber>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited members, and 3 to 6 follow this class's field order.
		// Inserting a field means renumbering every later case.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Source;
		case 4:
			return OnReceived;
		case 5:
			return ReceivedGrabbable;
		case 6:
			return FromGrabber;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	// Creates a bare component through the empty constructor; sync members come from
	// InitializeSyncMembers.
	public static OnGrabbableReceiverSurfaceReceived __New()
	{
		return new OnGrabbableReceiverSurfaceReceived();
	}
}
