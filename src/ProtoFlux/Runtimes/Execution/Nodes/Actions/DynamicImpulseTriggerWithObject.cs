/*
 * Binds the runtime DynamicImpulseTriggerWithObject<T> node to an engine component that adds one
 * object input of type T to the trigger members of DynamicImpulseTriggerBase. T is unconstrained
 * here, while the value variant needs an unmanaged type. The runtime node is held through
 * Instantiate, AssociateInstanceInternal and ClearInstance. The added input sits after the three
 * base inputs in every index lookup.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Grouping("Engine.DynamicImpulseTriggerWithData")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseTriggerWithObject<T> : DynamicImpulseTriggerBase
{
	// Reference to an upstream object output supplying the data; it is the only member this class
	// adds.
	public SyncRef<INodeObjectOutput<T>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTriggerWithObject<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the slots GetInputInternal adds: one here, after the three from the
	// trigger base.
	public override int NodeInputCount => base.NodeInputCount + 1;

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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeObjectOutput<T>>();
	}

	// Same layout as the plain trigger, with Value appended at 8. Out-of-range indexes throw.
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

	// Returns a bare component; no runtime node is created here.
	public static DynamicImpulseTriggerWithObject<T> __New()
	{
		return new DynamicImpulseTriggerWithObject<T>();
	}
}
