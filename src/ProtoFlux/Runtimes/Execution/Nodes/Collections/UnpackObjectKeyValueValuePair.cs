/*
 * Wraps a runtime Unpack node that splits a KeyValuePair into a key and a value. The key is
 * exposed through an object output, and the value, being unmanaged, through a value output. The
 * single Pair input and the two outputs are created in InitializeSyncMembers and resolved by index
 * in GetInputInternal and GetOutputInternal, each after the base class has declined the index.
 * Instantiate or AssociateInstanceInternal binds one typed runtime node, and ClearInstance unbinds
 * it.
 */
using System;
using System.Collections.Generic;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Grouping("Core.Collections.UnpackKeyValuePair")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class UnpackObjectKeyValueValuePair<TKey, TValue> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>> Pair;

	public NodeObjectOutput<TKey> Key;

	public NodeValueOutput<TValue> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiating twice throws. ClearInstance must reset the stored node first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched runtime node throws before assignment, so any existing instance stays in
		// place.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyValueValuePair<TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Two local outputs, matching the Key and Value cases in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Only local index 0 belongs to this class, so it resolves to Pair.
		if (index == 0)
		{
			return Pair;
		}
		// Shifts the index past the one local input, so local 1 comes back as 0.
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
		switch (index)
		{
		case 0:
			return Key;
		case 1:
			return Value;
		default:
			// Skips both local outputs. For example, a local index of 4 returns null with 2.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Unpack";

	public UnpackObjectKeyValueValuePair()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Pair = new SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>>();
		Key = new NodeObjectOutput<TKey>();
		Value = new NodeValueOutput<TValue>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Numbering is persistent, updateOrder and EnabledField, then Pair as 3, Key as 4 and
		// Value as 5. Anything else throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Pair, 
			4 => Key, 
			5 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static UnpackObjectKeyValueValuePair<TKey, TValue> __New()
	{
		return new UnpackObjectKeyValueValuePair<TKey, TValue>();
	}
}
