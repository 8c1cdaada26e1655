/*
 * Exposes a runtime consumable-stage node as a synced component that holds a single runtime
 * instance. It adds one impulse, OnConsumed, and one int output, ConsumedStageIndex, to the slots
 * of the ConsumableEvents base. Outputs, impulses and sync members are all looked up by index: the
 * base class is asked first, and this class's own slots are numbered after the base's. Instantiate
 * or AssociateInstanceInternal sets the instance, and ClearInstance drops it; Instantiate works
 * again only after a clear.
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

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Consumable" })]
public class OnConsumableStageConsumed : ConsumableEvents
{
	// Impulse 0 of this class and sync member 4. Like the other slot fields, it stays null until
	// InitializeSyncMembers assigns it, because the constructor sets nothing.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnConsumed;

	public NodeValueOutput<int> ConsumedStageIndex;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws, so this path never replaces an
		// existing instance. AssociateInstanceInternal has no such check.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed onConsumableStageConsumed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed();
		TypedNodeInstance = onConsumableStageConsumed;
		// The new node is stored even when the `as` cast fails, in which case the caller gets
		// null.
		return onConsumableStageConsumed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts a node of this runtime type or a subclass of it. Any other node, including null,
		// falls through to the ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.OnConsumableStageConsumed)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the one extra case in GetOutputInternal, or callers would ask for slots that
	// return null.
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// After the base call, index counts only this class's outputs. Example: 0 returns
		// ConsumedStageIndex; 3 becomes 2 and null is returned, so the caller can keep counting
		// into later slots.
		if (index == 0)
		{
			return ConsumedStageIndex;
		}
		index -= 1;
		return null;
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
			return OnConsumed;
		}
		index -= 1;
		return null;
	}

	public OnConsumableStageConsumed()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnConsumed = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		ConsumedStageIndex = new NodeValueOutput<int>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 3 are inherited members, including the base's Consumable reference, and 4
		// and 5 belong to this class. Any other index throws, so each new member needs its own
		// case.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return Consumable;
		case 4:
			return OnConsumed;
		case 5:
			return ConsumedStageIndex;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	// Static factory that only runs the empty constructor and sets no instance.
	public static OnConsumableStageConsumed __New()
	{
		return new OnConsumableStageConsumed();
	}
}
