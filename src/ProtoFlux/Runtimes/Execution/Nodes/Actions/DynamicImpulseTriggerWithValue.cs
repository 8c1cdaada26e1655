/*
 * Binds the runtime DynamicImpulseTriggerWithValue<T> node, for unmanaged T, to an engine
 * component that adds one value input to the trigger members of DynamicImpulseTriggerBase. It
 * matches the object variant except for the input type and the constraint. A single runtime node
 * is held at a time: Instantiate makes it, AssociateInstanceInternal adopts one, and ClearInstance
 * releases it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[GenericTypes(GenericTypesAttribute.Group.Struct)]
[Grouping("Engine.DynamicImpulseTriggerWithData")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseTriggerWithValue<T> : DynamicImpulseTriggerBase where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this runtime type with the same T. Anything else throws ArgumentException and
	// keeps the current instance.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithValue<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Example: once the trigger base has answered its own three inputs, a request past them
	// arrives here as 0 and returns Value. A request one further arrives as 1, is lowered to 0,
	// and returns null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } syncRef)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	public override string NodeName => "Dynamic Impulse Trigger With Data";

	// Base members are created before Value, matching its place at 8 in GetSyncMember.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Tag;
		case 5:
			return TargetHierarchy;
		case 6:
			return ExcludeDisabled;
		case 7:
			return TriggeredCount;
		case 8:
			return Value;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static DynamicImpulseTriggerWithValue<T> __New()
	{
		return new DynamicImpulseTriggerWithValue<T>();
	}
}
