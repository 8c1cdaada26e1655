/*
 * Wraps a runtime Set node for a dictionary with unmanaged keys and object values, and exposes its
 * dictionary, key and value inputs and two impulse slots as synced references.
 * InitializeSyncMembers creates those references. GetInputInternal and GetImpulseInternal hand
 * them out by index once the base class has had its turn, and GetSyncMember lists them after the
 * three inherited members. Instantiate or AssociateInstanceInternal attaches one runtime node, and
 * ClearInstance detaches it.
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
public class SetObjectWithValueKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged
{
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	public SyncRef<INodeValueOutput<TKey>> Key;

	public SyncRef<INodeObjectOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance has reset the stored instance, so one wrapper
		// never holds two runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue>());
		// The cast uses as, so a caller asking for an unrelated N gets null, even though the new
		// node is already stored.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithValueKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the three local cases answered by GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first. When it returns null, the index is read as local to this
		// class: 0 is Dictionary, 1 is Key and 2 is Value.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
			// Past the three local inputs, the index is reduced by 3 for whoever asks next. For
			// example, a local index of 5 returns null and leaves 2.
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
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Set";

	public SetObjectWithValueKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeValueOutput<TKey>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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

	public static SetObjectWithValueKey<TDictionary, TKey, TValue> __New()
	{
		return new SetObjectWithValueKey<TDictionary, TKey, TValue>();
	}
}
