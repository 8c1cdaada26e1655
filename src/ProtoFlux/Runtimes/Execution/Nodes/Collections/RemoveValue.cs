/*
 * Engine-side node that pairs synchronized references with one runtime RemoveValue node over a
 * list of unmanaged elements. Because TValue is unmanaged, Element is a value output rather than
 * an object output, while Collection stays an object output. InitializeSyncMembers creates the
 * four fields, GetSyncMember reaches them by position, and the two Get...Internal methods expose
 * two inputs and two impulses after the base class's own. A runtime node is bound either by
 * Instantiate or by AssociateInstanceInternal, and ClearInstance releases it.
 */
using System;
using System.Collections.Generic;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;

/// <summary>
/// The GenericTypes attribute names the engine primitives and enums group for the type arguments,
/// which fits the unmanaged constraint on TValue.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Grouping("Core.Collections.Remove")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class RemoveValue<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue> where TValue : unmanaged
{
	public SyncRef<INodeOperation> OnRemoved;

	public SyncRef<INodeOperation> OnFail;

	// A value output, which the unmanaged constraint on TValue permits.
	public SyncRef<INodeValueOutput<TValue>> Element;

	public SyncRef<INodeObjectOutput<TCollection>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws instead of replacing the
		// bound node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue> removeValue = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue>();
		TypedNodeInstance = removeValue;
		// Returns null when the runtime node cannot be cast to N.
		return removeValue as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a runtime RemoveValue with the same two type arguments is accepted. A node closed
		// over other types fails the pattern match and throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.RemoveValue<TCollection, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs are added, matching cases 0 and 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// If the base class owns the index, its reference is returned unchanged. Otherwise index
		// is read relative to this class.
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
			// Shifts index past this class's two inputs before returning null. For example, a
			// local 2 becomes 0 for whatever walks the chain next.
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
		// OnRemoved is local impulse 0 and OnFail is 1. Anything higher is reduced by 2 and
		// returns null.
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

	public RemoveValue()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnRemoved = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeValueOutput<TValue>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members take 0 to 2. The remaining indices follow field declaration order, so
		// moving a field declaration should move its case too.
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

	// Static factory that calls the parameterless constructor.
	public static RemoveValue<TCollection, TValue> __New()
	{
		return new RemoveValue<TCollection, TValue>();
	}
}
