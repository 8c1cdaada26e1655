/*
 * Wraps a runtime event node that has no flow input of its own: a slot held as a global reference,
 * a user input, two impulses fired for added and removed children, and a Child output. Each
 * Get*Internal method lets the base answer first, then maps its own local indices, and the
 * matching Node*Count override adds exactly that many entries. The runtime node is bound through
 * Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class SlotChildrenEvents : VoidNode<FrooxEngineContext>
{
	// Held as a global reference rather than an input, so it is reached through
	// GetGlobalRefInternal.
	public SyncRef<IGlobalValueProxy<Slot>> Instance;

	public SyncRef<INodeObjectOutput<User>> OnUser;

	public SyncRef<ISyncNodeOperation> OnChildAdded;

	public SyncRef<ISyncNodeOperation> OnChildRemoved;

	// Created and owned by this node, unlike the SyncRef members, which point at other nodes'
	// parts.
	public NodeObjectOutput<Slot> Child;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against binding a second runtime node; ClearInstance resets this.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents frooxEngineSlotChildrenEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents();
		TypedNodeInstance = frooxEngineSlotChildrenEvents;
		return frooxEngineSlotChildrenEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any existing binding without the check that Instantiate makes.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SlotChildrenEvents));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These four counts of 1, 1, 2 and 1 must match the local cases in the four lookup methods
	// below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local 0 is OnUser; any other index is reduced by 1, so 2 arrives at the next lookup as
		// 1.
		if (index == 0)
		{
			return OnUser;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Child;
		}
		index--;
		return null;
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// Local 0 is OnChildAdded and 1 is OnChildRemoved; a miss subtracts 2.
		switch (index)
		{
		case 0:
			return OnChildAdded;
		case 1:
			return OnChildRemoved;
		default:
			index -= 2;
			return null;
		}
	}

	protected override ISyncRef GetGlobalRefInternal(ref int index)
	{
		ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		// Instance is the only global reference here; other indices drop by 1.
		if (index == 0)
		{
			return Instance;
		}
		index--;
		return null;
	}

	public SlotChildrenEvents()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<IGlobalValueProxy<Slot>>();
		OnUser = new SyncRef<INodeObjectOutput<User>>();
		OnChildAdded = new SyncRef<ISyncNodeOperation>();
		OnChildRemoved = new SyncRef<ISyncNodeOperation>();
		Child = new NodeObjectOutput<Slot>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Instance sits at 3 ahead of OnUser, so this order follows the field order rather than
		// the input, impulse and global-ref grouping; inserting a member shifts every later index.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			4 => OnUser, 
			5 => OnChildAdded, 
			6 => OnChildRemoved, 
			7 => Child, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SlotChildrenEvents __New()
	{
		return new SlotChildrenEvents();
	}
}
