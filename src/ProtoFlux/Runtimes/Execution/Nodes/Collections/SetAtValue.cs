/*
 * Engine-side node that pairs synchronized references with one runtime SetAtValue node for a list
 * of unmanaged elements. Because TValue is unmanaged, Element is a value output. Index is an int
 * value output, and Collection is an object output. InitializeSyncMembers creates the five fields,
 * GetSyncMember reaches them by position, and the two Get...Internal methods expose three inputs
 * and two impulses after the base class's own. Instantiate or AssociateInstanceInternal binds the
 * runtime node, and ClearInstance releases it.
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
/// The engine primitives and enums group is named for the type arguments, in line with the
/// unmanaged constraint on TValue.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Grouping("Core.Collections.SetAt")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class SetAtValue<TCollection, TValue> : ActionNode<ExecutionContext> where TCollection : IList<TValue> where TValue : unmanaged
{
	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	// A value output, which the unmanaged constraint on TValue allows.
	public SyncRef<INodeValueOutput<TValue>> Element;

	public SyncRef<INodeValueOutput<int>> Index;

	public SyncRef<INodeObjectOutput<TCollection>> Collection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws rather than replacing a bound node. ClearInstance has to come first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue> setAtValue = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue>();
		TypedNodeInstance = setAtValue;
		// A failed cast to N returns null, while the node stays stored in TypedNodeInstance.
		return setAtValue as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A runtime node of any other SetAtValue closing, or any other type, falls through to the
		// throw.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetAtValue<TCollection, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the number of input cases below, which is three.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs keep the low indices. After a null result, index counts from this class's
		// first input.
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
			// Passes the remainder on by subtracting three. For example, a local 3 becomes 0 and
			// null is returned.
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
		// OnSet is local impulse 0 and OnFail is 1.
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

	public override string NodeName => "SetAt";

	public SetAtValue()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
		Element = new SyncRef<INodeValueOutput<TValue>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		Collection = new SyncRef<INodeObjectOutput<TCollection>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The impulses are at 3 and 4 and the inputs at 5 to 7. Renumbering shifts what each index
		// returns.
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

	// Static factory that calls the parameterless constructor.
	public static SetAtValue<TCollection, TValue> __New()
	{
		return new SetAtValue<TCollection, TValue>();
	}
}
