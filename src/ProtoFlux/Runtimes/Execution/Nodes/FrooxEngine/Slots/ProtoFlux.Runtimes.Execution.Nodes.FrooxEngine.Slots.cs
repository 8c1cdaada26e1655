/*
 * OnStart is a slot event node with one input, OnlyHost, and one impulse, Trigger. It follows the
 * same instance-binding and ref-index lookup scheme as the other node components. It also
 * implements IProtoFluxLegacyLoader, so its Load method reads data saved under an older member
 * name. That method attaches a proxy component to the same slot, links the proxy back to this
 * node, and sets the proxy's StartScheduled flag.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Flow/Events"})]
public class OnStart : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart.Proxy>, global::FrooxEngine.IProtoFluxLegacyLoader
{
	// The impulse reference, returned by GetImpulseInternal at local index 0. In data saved under
	// the older name it is stored as "Started".
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.ISyncNodeOperation> Trigger;

	// The only value input, local input index 0 and flat index 4.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> OnlyHost;

	// Order matters: base data loads first, then Trigger is filled from the "Started" entry, and
	// the rename is reported through onRemapped. Only after that is the proxy attached. Each call
	// attaches another proxy to the slot.
	public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
	{
		base.Load(node, control);
		((global::FrooxEngine.SyncElement)Trigger).Load(node["Started"], control);
		onRemapped("Trigger", "Started");
		// The proxy goes on the same slot as this node, and its Node target is set to this
		// component so the proxy refers back to it.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart.Proxy proxy = ((global::FrooxEngine.ContainerWorker<global::FrooxEngine.Component>)base.Slot).AttachComponent<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart.Proxy>();
		((global::FrooxEngine.ProtoFlux.ProtoFluxEngineProxy)(object)proxy).Node.Target = (global::FrooxEngine.ProtoFlux.IProtoFluxNode)this;
		// Set last, once the proxy already points at this node.
		proxy.StartScheduled = true;
	}

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime OnStart node once. A second call throws until ClearInstance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Adds one impulse, Trigger, matching GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return OnlyHost;
		}
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return Trigger;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Trigger = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.ISyncNodeOperation>();
		OnlyHost = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
	}

	// Flat numbering: base members 0 to 2, Trigger at 3, OnlyHost at 4. Any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Trigger, 
			4 => OnlyHost, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnStart();
	}
}
