/*
 * Binds the runtime DynamicImpulseReceiverWithValue<T> node, for unmanaged T, to an engine
 * component with a tag global reference, an impulse output and a value output. It mirrors the
 * object variant member for member, differing only in the output type NodeValueOutput<T> and the
 * unmanaged constraint, which the struct generic-types attribute matches. Instantiate creates the
 * held runtime node, AssociateInstanceInternal adopts one, and ClearInstance releases it.
 * Instantiate refuses to run twice without a release.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[GenericTypes(GenericTypesAttribute.Group.Struct)]
[Grouping("Engine.DynamicImpulseReceiverWithData")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseReceiverWithValue<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T>.Proxy> where T : unmanaged
{
	public SyncRef<IGlobalValueProxy<string>> Tag;

	public SyncRef<ISyncNodeOperation> OnTriggered;

	public NodeValueOutput<T> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a node is already held. The created node is stored
	// before the as cast, so it is kept even when N does not fit and null comes back.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithValue<T>));
	}

	// Only forgets the reference; the sync members stay as they are.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	// Base outputs take the low indexes. Once they return null, local 0 is Value and any higher
	// index drops by one for the next level.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output)
		{
			return output;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is { } syncRef)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return OnTriggered;
		}
		index--;
		return null;
	}

	protected override ISyncRef GetGlobalRefInternal(ref int index)
	{
		if (base.GetGlobalRefInternal(ref index) is { } syncRef)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return Tag;
		}
		index--;
		return null;
	}

	public override string NodeName => "Dynamic Impulse Receiver With Data";

	// The base members are set up first, then Tag, OnTriggered and Value, in the same order that
	// GetSyncMember lists them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Tag = new SyncRef<IGlobalValueProxy<string>>();
		OnTriggered = new SyncRef<ISyncNodeOperation>();
		Value = new NodeValueOutput<T>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Tag;
		case 4:
			return OnTriggered;
		case 5:
			return Value;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static DynamicImpulseReceiverWithValue<T> __New()
	{
		return new DynamicImpulseReceiverWithValue<T>();
	}
}
