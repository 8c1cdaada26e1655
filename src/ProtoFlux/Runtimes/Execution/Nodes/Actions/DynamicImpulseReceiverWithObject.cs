/*
 * Binds the runtime DynamicImpulseReceiverWithObject<T> node to an engine component with a tag
 * global reference, an impulse output and an object output of type T. T has no constraint here,
 * unlike the value variant. One runtime node is held at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one of this generic type, and ClearInstance
 * releases it. Three separate index spaces (outputs, impulses and global references) each gain one
 * slot over the base.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Grouping("Engine.DynamicImpulseReceiverWithData")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseReceiverWithObject<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T>.Proxy>
{
	public SyncRef<IGlobalValueProxy<string>> Tag;

	public SyncRef<ISyncNodeOperation> OnTriggered;

	// Owned output created by InitializeSyncMembers and served as local output slot 0, after the
	// base outputs.
	public NodeObjectOutput<T> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T> typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Rejects any node that is not this runtime type with the same T. A mismatched node throws
	// ArgumentException and leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiverWithObject<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	// Uses the same rebasing as the impulse and global reference lookups: the base answers first,
	// then local 0 returns Value.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Tag = new SyncRef<IGlobalValueProxy<string>>();
		OnTriggered = new SyncRef<ISyncNodeOperation>();
		Value = new NodeObjectOutput<T>();
	}

	// Value sits at 5, after Tag and OnTriggered. Adding a member means adding a case, and
	// reordering would change which member each index returns.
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

	public static DynamicImpulseReceiverWithObject<T> __New()
	{
		return new DynamicImpulseReceiverWithObject<T>();
	}
}
