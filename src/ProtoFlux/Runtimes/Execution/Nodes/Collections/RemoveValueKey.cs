/*
 * Engine-side node that pairs synchronized references with one runtime RemoveValueKey node over a
 * dictionary whose keys are unmanaged. Only TKey is constrained, so Key is a value output while
 * the dictionary arrives as an object output and TValue may be any type. It adds two inputs (Key,
 * Collection) and three impulses (OnRemoved, OnDoesNotExist, OnFail) after the base class's.
 * InitializeSyncMembers creates the five fields, and GetSyncMember reaches them by position.
 * Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance unbinds it.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Grouping("Core.Collections.RemoveKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveValueKey<TDictionary, TKey, TValue> : ActionNode<ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TKey : unmanaged
{
	public SyncRef<INodeOperation> OnRemoved;

	// Local impulse 1, between OnRemoved at 0 and OnFail at 2.
	public SyncRef<INodeOperation> OnDoesNotExist;

	public SyncRef<INodeOperation> OnFail;

	// A value output, made possible by the unmanaged constraint on TKey.
	public SyncRef<INodeValueOutput<TKey>> Key;

	public SyncRef<INodeObjectOutput<TDictionary>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Stops a second runtime node from being created while one is still bound.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue> removeValueKey = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue>();
		TypedNodeInstance = removeValueKey;
		return removeValueKey as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The match requires all three type arguments to agree with this wrapper's. Otherwise it
		// throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValueKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Three, not two, because GetImpulseInternal maps local indices 0 to 2.
	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Key;
		case 1:
			return Collection;
		default:
			index -= 2;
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
			return OnRemoved;
		case 1:
			return OnDoesNotExist;
		case 2:
			return OnFail;
		default:
			// Subtracts the three impulses this class owns before returning null. For example, a
			// local 4 leaves 1.
			index -= 3;
			return null;
		}
	}

	// Reported as RemoveKey, unlike the list removal nodes that report Remove.
	public override string NodeName => "RemoveKey";

	public RemoveValueKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnRemoved = new SyncRef<INodeOperation>();
		OnDoesNotExist = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Key = new SyncRef<INodeValueOutput<TKey>>();
		Collection = new SyncRef<INodeObjectOutput<TDictionary>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// After the three base members, the three impulses take 3 to 5 and the two inputs take 6
		// and 7, in declaration order.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnRemoved, 
			4 => OnDoesNotExist, 
			5 => OnFail, 
			6 => Key, 
			7 => Collection, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that builds the wrapper with its parameterless constructor.
	public static RemoveValueKey<TDictionary, TKey, TValue> __New()
	{
		return new RemoveValueKey<TDictionary, TKey, TValue>();
	}
}
