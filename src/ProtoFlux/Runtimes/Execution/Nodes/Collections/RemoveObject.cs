/*
 * Engine-side node that pairs synchronized references with one runtime RemoveObject node over a
 * list whose elements are taken as object outputs. InitializeSyncMembers creates the four SyncRef
 * fields, and GetSyncMember reaches them by position. GetInputInternal exposes Element and
 * Collection as inputs, and GetImpulseInternal exposes OnRemoved and OnFail as impulses.
 * Instantiate or AssociateInstanceInternal binds the runtime node. ClearInstance must run before
 * Instantiate can succeed a second time.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

[Grouping("Core.Collections.Remove")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveObject<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue>
{
	// Impulse slot 0 after the base class's impulses. OnFail below is slot 1. Both stay null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeOperation> OnRemoved;

	public SyncRef<INodeOperation> OnFail;

	// This is an object output because TValue has no unmanaged constraint here.
	public SyncRef<INodeObjectOutput<TValue>> Element;

	public SyncRef<INodeObjectOutput<TCollection>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Keeps one wrapper from owning two runtime nodes. ClearInstance has to be called first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue> removeObject = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue>();
		TypedNodeInstance = removeObject;
		// The as cast gives null rather than throwing when the new node is not an N.
		return removeObject as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing runtime node instead of creating one. Any other node type, null
		// included, ends in the ArgumentException below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveObject<TCollection, TValue>));
	}

	public override void ClearInstance()
	{
		// Clearing the reference lets a later Instantiate pass its already-instantiated check.
		TypedNodeInstance = null;
	}

	// Must match the two cases GetInputInternal adds on top of the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Indices the base class answers come first. On a null result this method reads index as
		// local to this class, so 0 is Element and 1 is Collection.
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
			return Collection;
		default:
			// Past the end, this class's two inputs are subtracted and null is returned so a
			// caller sees the leftover index. For example, local 3 leaves 1.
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
			return OnFail;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Remove";

	public RemoveObject()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnRemoved = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeObjectOutput<TValue>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 to 6 follow field declaration order.
		// Reordering changes which member an index reaches.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnRemoved, 
			4 => OnFail, 
			5 => Element, 
			6 => Collection, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that builds the wrapper through its parameterless constructor.
	public static RemoveObject<TCollection, TValue> __New()
	{
		return new RemoveObject<TCollection, TValue>();
	}
}
