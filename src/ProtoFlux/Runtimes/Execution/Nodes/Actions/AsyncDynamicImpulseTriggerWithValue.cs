/*
 * Binds the runtime AsyncDynamicImpulseTriggerWithValue<T> node to an engine-side component that
 * adds one value input to the members inherited from AsyncDynamicImpulseTriggerBase. Instantiate
 * builds and keeps the runtime node, AssociateInstanceInternal adopts one made elsewhere, and
 * ClearInstance drops it so Instantiate can run again. NodeInputCount, GetInputInternal and
 * GetSyncMember must all agree on where Value sits.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[GenericTypes(GenericTypesAttribute.Group.Struct)]
[Grouping("Engine.AsyncDynamicImpulseTrigger")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class AsyncDynamicImpulseTriggerWithValue<T> : AsyncDynamicImpulseTriggerBase where T : unmanaged
{
	// Reference to the upstream value output that supplies the data; it is the only member this
	// class adds.
	public SyncRef<INodeValueOutput<T>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Works once per held node: a second call before ClearInstance throws. The result is cast with
	// as, so if N does not fit the node, null comes back even though the node is still kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.AsyncDynamicImpulseTriggerWithValue<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base levels answer first. When they return null, index is local to this class, so 0
		// picks Value and any higher value is lowered by one so a later level sees its own offset.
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

	public override string NodeName => "Async Dynamic Impulse Trigger With Data";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	// Fixed positional table: 0 to 7 are the inherited members and 8 is Value. Any other index
	// throws.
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

	public static AsyncDynamicImpulseTriggerWithValue<T> __New()
	{
		return new AsyncDynamicImpulseTriggerWithValue<T>();
	}
}
