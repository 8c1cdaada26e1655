/*
 * Wraps a runtime node with two impulse slots for a websocket's connection and disconnection
 * events. The client global reference comes from WebsocketEvents, so this class only adds
 * OnConnected and OnDisconnected and relies on the base for the global-ref lookup. The runtime
 * node is bound with the once-only Instantiate, AssociateInstanceInternal and ClearInstance
 * pattern.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Websockets" })]
public class WebsocketConnectionEvents : WebsocketEvents
{
	public SyncRef<ISyncNodeOperation> OnConnected;

	public SyncRef<ISyncNodeOperation> OnDisconnected;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents websocketConnectionEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents();
		TypedNodeInstance = websocketConnectionEvents;
		return websocketConnectionEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketConnectionEvents));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds two impulses to whatever the base declares; this must match the cases in
	// GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	// Base impulses are consumed first; then 0 is OnConnected and 1 is OnDisconnected. Example
	// with no base impulses: index 4 returns null and leaves index at 2.
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return OnConnected;
		case 1:
			return OnDisconnected;
		default:
			index -= 2;
			return null;
		}
	}

	public WebsocketConnectionEvents()
	{
	}

	// Calls the base first, so Client is created before this class's impulse references.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnConnected = new SyncRef<ISyncNodeOperation>();
		OnDisconnected = new SyncRef<ISyncNodeOperation>();
	}

	// Client, declared on WebsocketEvents, sits at index 3 ahead of this class's two impulses;
	// other indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Client, 
			4 => OnConnected, 
			5 => OnDisconnected, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static WebsocketConnectionEvents __New()
	{
		return new WebsocketConnectionEvents();
	}
}
