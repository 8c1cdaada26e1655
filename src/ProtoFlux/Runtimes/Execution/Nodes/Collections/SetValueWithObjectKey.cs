/*
 * Wraps a runtime Set node for a dictionary with object keys and unmanaged values, and publishes
 * its dictionary, key and value inputs and its OnSet and OnFail impulses as synced references. The
 * references are built in InitializeSyncMembers and looked up by index through GetInputInternal
 * and GetImpulseInternal, each of which defers to the base class first. The typed runtime node is
 * created once by Instantiate, or bound by AssociateInstanceInternal, and ClearInstance releases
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
[Grouping("Core.Collections.SetKey")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Collections" })]
public class SetValueWithObjectKey<TDictionary, TKey, TValue> : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TDictionary : IDictionary<TKey, TValue> where TValue : unmanaged
{
	public SyncRef<INodeObjectOutput<TDictionary>> Dictionary;

	public SyncRef<INodeObjectOutput<TKey>> Key;

	public SyncRef<INodeValueOutput<TValue>> Value;

	public SyncRef<INodeOperation> OnSet;

	public SyncRef<INodeOperation> OnFail;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue> typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Only a runtime node of exactly this generic type is accepted. Anything else throws
		// before assignment, so the current instance is left as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Collections.SetValueWithObjectKey<TDictionary, TKey, TValue>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// Two local impulses, matching GetImpulseInternal, where local index 0 is OnSet and 1 is
	// OnFail.
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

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
			return Dictionary;
		case 1:
			return Key;
		case 2:
			return Value;
		default:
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
			// Beyond the two local impulses, 2 is subtracted. A local index of 3 therefore yields
			// null with index 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Set";

	public SetValueWithObjectKey()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are initialised before the five references that this class adds.
		base.InitializeSyncMembers();
		Dictionary = new SyncRef<INodeObjectOutput<TDictionary>>();
		Key = new SyncRef<INodeObjectOutput<TKey>>();
		Value = new SyncRef<INodeValueOutput<TValue>>();
		OnSet = new SyncRef<INodeOperation>();
		OnFail = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the inherited members and 3 to 7 are this class's references in
		// declaration order. Any other index throws ArgumentOutOfRangeException.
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

	public static SetValueWithObjectKey<TDictionary, TKey, TValue> __New()
	{
		return new SetValueWithObjectKey<TDictionary, TKey, TValue>();
	}
}
