/*
 * Wraps an asynchronous action node that sends a text message over a websocket. It takes the
 * client and the string as ordinary inputs and exposes three impulses named for send start, sent
 * and send error. Unlike the websocket event nodes it does not derive from WebsocketEvents, so
 * Client here is a node input rather than a global reference. The runtime node is bound once by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Websockets" })]
public class WebsocketTextMessageSender : AsyncActionNode<FrooxEngineContext>
{
	// Upstream output supplying the WebsocketClient; it is a node input, not a global reference.
	public SyncRef<INodeObjectOutput<WebsocketClient>> Client;

	public SyncRef<INodeObjectOutput<string>> Data;

	// The three impulses are INodeOperation references, unlike the ISyncNodeOperation slots on the
	// event nodes.
	public SyncRef<INodeOperation> OnSendStart;

	public SyncRef<INodeOperation> OnSent;

	public SyncRef<INodeOperation> OnSendError;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender websocketTextMessageSender = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender();
		TypedNodeInstance = websocketTextMessageSender;
		return websocketTextMessageSender as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketTextMessageSender));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs and three impulses, matching the cases in GetInputInternal and
	// GetImpulseInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Client;
		case 1:
			return Data;
		default:
			index -= 2;
			return null;
		}
	}

	// After the base impulses, 0 is OnSendStart, 1 is OnSent and 2 is OnSendError. Example with no
	// base impulses: index 2 returns OnSendError, while index 4 returns null and leaves index at
	// 1.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return OnSendStart;
		case 1:
			return OnSent;
		case 2:
			return OnSendError;
		default:
			index -= 3;
			return null;
		}
	}

	public WebsocketTextMessageSender()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Client = new SyncRef<INodeObjectOutput<WebsocketClient>>();
		Data = new SyncRef<INodeObjectOutput<string>>();
		OnSendStart = new SyncRef<INodeOperation>();
		OnSent = new SyncRef<INodeOperation>();
		OnSendError = new SyncRef<INodeOperation>();
	}

	// Inputs take indexes 3 and 4 and impulses take 5 to 7, after the three inherited members;
	// other indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Client, 
			4 => Data, 
			5 => OnSendStart, 
			6 => OnSent, 
			7 => OnSendError, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static WebsocketTextMessageSender __New()
	{
		return new WebsocketTextMessageSender();
	}
}
