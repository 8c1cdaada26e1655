/*
 * Binds the runtime DynamicImpulseReceiver node to an engine component that exposes a tag global
 * reference and one impulse output. The component keeps at most one runtime node: Instantiate
 * creates it, AssociateInstanceInternal adopts one, and ClearInstance releases it. Each count
 * property adds one to the base count, and the matching Get...Internal method serves that extra
 * slot after the base levels.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseReceiver : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver.Proxy>
{
	// This is a global reference, not an input: the tag comes from a global value proxy rather
	// than from a wired output.
	public SyncRef<IGlobalValueProxy<string>> Tag;

	public SyncRef<ISyncNodeOperation> OnTriggered;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseReceiver));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	// Runs after the base levels. When they return null, local index 0 is OnTriggered, and any
	// other value is lowered by one so a later level sees its own offset.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Tag = new SyncRef<IGlobalValueProxy<string>>();
		OnTriggered = new SyncRef<ISyncNodeOperation>();
	}

	// The order here fixes member positions: the three inherited members at 0 to 2, then Tag and
	// OnTriggered. Index 5 and beyond throw.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static DynamicImpulseReceiver __New()
	{
		return new DynamicImpulseReceiver();
	}
}
