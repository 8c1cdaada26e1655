/*
 * Wraps a runtime Unpack node that takes one KeyValuePair input and exposes its key and its value
 * as two separate outputs. Neither type is constrained, so both outputs are object outputs.
 * InitializeSyncMembers creates the input reference and the two outputs. GetInputInternal and
 * GetOutputInternal then resolve them by index after the base class has been asked. As with the
 * other wrappers, Instantiate or AssociateInstanceInternal attaches one typed runtime node and
 * ClearInstance detaches it.
 */
using System;
using System.Collections.Generic;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Grouping("Core.Collections.UnpackKeyValuePair")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class UnpackObjectKeyObjectValuePair<TKey, TValue> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Reference to whichever node produces the pair, read through an object output.
	public SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>> Pair;

	// Unlike Pair, Key and Value are outputs owned by this component, so other nodes connect to
	// them rather than this node referencing them.
	public NodeObjectOutput<TKey> Key;

	public NodeObjectOutput<TValue> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Stores the new node before returning it, so later calls see it as already instantiated.
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackObjectKeyObjectValuePair<TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// There is only one local input, so index 0 is Pair.
		if (index == 0)
		{
			return Pair;
		}
		// Any other index is reduced by one. A local index of 3 returns null and leaves 2.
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
		// Local output 0 is Key and 1 is Value. Past these, 2 is subtracted, matching
		// NodeOutputCount.
		switch (index)
		{
		case 0:
			return Key;
		case 1:
			return Value;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Unpack";

	public UnpackObjectKeyObjectValuePair()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Pair = new SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>>();
		Key = new NodeObjectOutput<TKey>();
		Value = new NodeObjectOutput<TValue>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Pair, Key and Value take indices 3 to 5 after the three inherited members. Other indices
		// throw.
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

	public static UnpackObjectKeyObjectValuePair<TKey, TValue> __New()
	{
		return new UnpackObjectKeyObjectValuePair<TKey, TValue>();
	}
}
