/*
 * Engine-side node that pairs synchronized references with one runtime SetAtObject node for a list
 * whose element comes in as an object output. It adds three inputs, Element, Index and Collection,
 * where Index is an int value output. It also adds two impulses, OnSet and OnFail, after the base
 * class's. InitializeSyncMembers creates the five fields, and GetSyncMember reaches them by
 * position. Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance
 * must run before another Instantiate.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Grouping("Core.Collections.SetAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class SetAtObject<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue>
{
	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	// An object output because TValue is unconstrained here.
	public SyncRef<INodeObjectOutput<TValue>> Element;

	// The position is read as an int value output, whatever the element type.
	public SyncRef<INodeValueOutput<int>> Index;

	public SyncRef<INodeObjectOutput<TCollection>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A wrapper keeps at most one runtime node. ClearInstance resets this guard.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue> setAtObject = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue>();
		TypedNodeInstance = setAtObject;
		// Yields null if the created node is not an N.
		return setAtObject as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only a runtime SetAtObject closed over the same TCollection and TValue.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtObject<TCollection, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs, matching cases 0 to 2 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class answers its own indices first. Only on null are 0, 1 and 2 read as
		// Element, Index and Collection.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Element;
		case 1:
			return Index;
		case 2:
			return Collection;
		default:
			// This class's three inputs are subtracted before returning null. For example, a local
			// 5 leaves 2 for the next caller.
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
			// Two impulses are subtracted here, not three, because impulses and inputs are counted
			// separately.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "SetAt";

	public SetAtObject()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeObjectOutput<TValue>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 3 and 4 hold the impulses and 5 to 7 hold the inputs, following field order. A new
		// field needs a matching case.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnSet, 
			4 => OnFail, 
			5 => Element, 
			6 => Index, 
			7 => Collection, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory using the parameterless constructor.
	public static SetAtObject<TCollection, TValue> __New()
	{
		return new SetAtObject<TCollection, TValue>();
	}
}
