/*
 * Wraps a runtime action node that takes a slot and a boolean as its two inputs, placed after
 * whatever inputs ActionBreakableFlowNode supplies. Instantiate or AssociateInstanceInternal binds
 * one runtime node to TypedNodeInstance, NodeInstance exposes it, and ClearInstance releases it so
 * Instantiate may run again.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
public class SetSlotPersistentSelf : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeValueOutput<bool>> Persistent;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws, so one wrapper never owns
		// two runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf frooxEngineSetSlotPersistentSelf = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf();
		TypedNodeInstance = frooxEngineSetSlotPersistentSelf;
		// The as cast yields null rather than throwing when N is not a type the new node converts
		// to.
		return frooxEngineSetSlotPersistentSelf as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this replaces any node already bound instead of throwing.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotPersistentSelf));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 2 must equal the number of local cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Once the base returns null the index is read as local: 0 is Instance, 1 is Persistent,
		// and anything else is lowered by 2 so lookups further on see the remainder, e.g. 5 leaves
		// 3.
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return Persistent;
		default:
			index -= 2;
			return null;
		}
	}

	public SetSlotPersistentSelf()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		Persistent = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed, with the inherited members at 0 to 3 before Instance and Persistent;
		// both fields stay null until InitializeSyncMembers has run.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Instance, 
			5 => Persistent, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetSlotPersistentSelf __New()
	{
		return new SetSlotPersistentSelf();
	}
}
