/*
 * Wraps a runtime node that reports received websocket text, adding one impulse, OnReceived, and
 * one string output, Data, on top of the Client global reference from WebsocketEvents. The output
 * and impulse lookups each chain to the base and then resolve their single local entry. The
 * runtime node is bound once through Instantiate or AssociateInstanceInternal and released by
 * ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Websockets" })]
public class WebsocketTextMessageReceiver : WebsocketEvents
{
	public SyncRef<ISyncNodeOperation> OnReceived;

	// String payload output; it is an object output because string is a reference type.
	public NodeObjectOutput<string> Data;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance throws. The as cast yields null if N is not a type the
	// runtime node implements.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver websocketTextMessageReceiver = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver();
		TypedNodeInstance = websocketTextMessageReceiver;
		return websocketTextMessageReceiver as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageReceiver));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	// Data is local output 0. Any other index left after the base outputs is reduced by one and
	// returns null; for example, index 1 with no base outputs returns null and becomes 0.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		if (index == 0)
		{
			return Data;
		}
		index -= 1;
		return null;
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return OnReceived;
		}
		index -= 1;
		return null;
	}

	public WebsocketTextMessageReceiver()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnReceived = new SyncRef<ISyncNodeOperation>();
		Data = new NodeObjectOutput<string>();
	}

	// Index 3 is the inherited Client, followed by OnReceived and Data; anything above 5 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Client, 
			4 => OnReceived, 
			5 => Data, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static WebsocketTextMessageReceiver __New()
	{
		return new WebsocketTextMessageReceiver();
	}
}
