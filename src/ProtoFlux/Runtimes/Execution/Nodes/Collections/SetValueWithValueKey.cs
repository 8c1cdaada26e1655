/*
 * Wraps a runtime Set node whose dictionary has both unmanaged keys and unmanaged values, so both
 * Key and Value are wired from value outputs and only Dictionary comes from an object output.
 * InitializeSyncMembers builds the five references. GetInputInternal and GetImpulseInternal
 * resolve them by index after the base class, and GetSyncMember places them after persistent,
 * updateOrder and EnabledField. A single runtime node is attached through Instantiate or
 * AssociateInstanceInternal and dropped by ClearInstance.
 */
using System;
using System.Collections.Generic;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Grouping("Core.Collections.SetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class SetValueWithValueKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	public SyncRef<INodeValueOutput<TKey>> Key;

	public SyncRef<INodeValueOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a live runtime node. Call ClearInstance before instantiating
		// again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithValueKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		// With the reference cleared, NodeInstance returns null and Instantiate may run again.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Reached only when the base class returned null. Local index 0 is Dictionary, 1 is Key
		// and 2 is Value.
		switch (index)
		{
		case 0:
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
			// Moves the index past the three local inputs. For example, a local index of 3 returns
			// null with index 0.
			index -= 3;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnSet;
		case 1:
			return OnFail;
		default:
			// Likewise skips the two local impulses, so a local index of 2 comes back as 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Set";

	public SetValueWithValueKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeValueOutput<TKey>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed numbering: 0 to 2 are inherited, then Dictionary, Key, Value, OnSet and OnFail as
		// 3 to 7. Out-of-range indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Dictionary, 
			4 => Key, 
			5 => Value, 
			6 => OnSet, 
			7 => OnFail, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static parameterless factory that returns a fresh, uninstantiated wrapper.
	public static SetValueWithValueKey<TDictionary, TKey, TValue> __New()
	{
		return new SetValueWithValueKey<TDictionary, TKey, TValue>();
	}
}
