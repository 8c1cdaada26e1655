/*
 * Wraps a runtime Unpack node that separates a KeyValuePair into its parts. The key is unmanaged
 * and published through a value output, and the value through an object output.
 * InitializeSyncMembers creates the Pair reference and both outputs. GetInputInternal and
 * GetOutputInternal find them by local index once the base class has returned null, and
 * GetSyncMember numbers them after the inherited members. One typed runtime node is attached via
 * Instantiate or AssociateInstanceInternal and released by ClearInstance.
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
public class UnpackValueKeyObjectValuePair<TKey, TValue> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TKey : unmanaged
{
	public SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>> Pair;

	public NodeValueOutput<TKey> Key;

	public NodeObjectOutput<TValue> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Rejects a second instantiation while a runtime node is still held.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.UnpackValueKeyObjectValuePair<TKey, TValue>));
	}

	public override void ClearInstance()
	{
		// Clearing lets Instantiate build a fresh node, and NodeInstance reports null until then.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Must stay equal to the two outputs handled in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Pair;
		}
		// Past the single local input the index drops by one. A local index of 2 yields null with
		// 1.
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
			// Beyond Key at 0 and Value at 1, the index is reduced by 2, so local 5 returns null
			// with 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Unpack";

	public UnpackValueKeyObjectValuePair()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Pair = new SyncRef<INodeObjectOutput<KeyValuePair<TKey, TValue>>>();
		// The two outputs are created here with the input reference, after the base members have
		// been set up.
		Key = new NodeValueOutput<TKey>();
		Value = new NodeObjectOutput<TValue>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: 0 to 2 are inherited, then Pair, Key and Value at 3 to 5. Other indices
		// throw ArgumentOutOfRangeException.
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

	public static UnpackValueKeyObjectValuePair<TKey, TValue> __New()
	{
		return new UnpackValueKeyObjectValuePair<TKey, TValue>();
	}
}
