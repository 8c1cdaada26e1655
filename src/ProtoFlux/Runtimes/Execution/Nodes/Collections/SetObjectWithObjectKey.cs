/*
 * Engine-side node that pairs synchronized references with one runtime SetObjectWithObjectKey node
 * over a dictionary. Here the dictionary, key and value all arrive as object outputs, with no
 * unmanaged constraint and no GenericTypes group. Its inputs are Dictionary, Key and Value, in
 * that order. Its impulses are OnSet and OnFail. Unlike the list nodes, the inputs are declared
 * before the impulses, so GetSyncMember places the inputs at 3 to 5 and the impulses at 6 and 7.
 * Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance allows a
 * fresh Instantiate.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Grouping("Core.Collections.SetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class SetObjectWithObjectKey<TDictionary, TKey, TValue> : ActionNode<ExecutionContext> where TDictionary : IDictionary<TKey, TValue>
{
	// The collection is local input 0 here, whereas the list nodes take it last.
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	// An object output because TKey has no constraint beyond the dictionary's.
	public SyncRef<INodeObjectOutput<TKey>> Key;

	public SyncRef<INodeObjectOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// One runtime node per wrapper. A second call without ClearInstance throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue> setObjectWithObjectKey = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue>();
		TypedNodeInstance = setObjectWithObjectKey;
		// Returns null when the created node cannot be cast to N.
		return setObjectWithObjectKey as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Requires all three type arguments to agree with this wrapper's. Otherwise the
		// ArgumentException below is thrown.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetObjectWithObjectKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs, matching the three cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own indices first. Only after a null result are 0 to 2 read
		// as Dictionary, Key and Value.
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
			// Three are subtracted before returning null. For example, a local 4 leaves 1.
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
			// Only the two impulse slots are subtracted, independent of the three inputs.
			index -= 2;
			return null;
		}
	}

	// Reported as Set.
	public override string NodeName => "Set";

	public SetObjectWithObjectKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Creation order follows declaration order, which GetSyncMember mirrors.
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeObjectOutput<TKey>>();
		Value = new SyncRef<INodeObjectOutput<TValue>>();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members occupy 0 to 2, the inputs 3 to 5 and the impulses 6 and 7. Swapping cases
		// changes which member an index returns.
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

	// Static factory that builds the wrapper through its parameterless constructor.
	public static SetObjectWithObjectKey<TDictionary, TKey, TValue> __New()
	{
		return new SetObjectWithObjectKey<TDictionary, TKey, TValue>();
	}
}
