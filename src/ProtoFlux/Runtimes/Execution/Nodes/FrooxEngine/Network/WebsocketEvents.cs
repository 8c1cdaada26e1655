/*
 * Abstract base for websocket event nodes that supplies the shared Client global reference. It has
 * no runtime instance of its own, so derived classes such as WebsocketConnectionEvents provide
 * Instantiate, binding and sync member numbering.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Network/Websockets" })]
public abstract class WebsocketEvents : VoidNode<FrooxEngineContext>
{
	public SyncRef<IGlobalValueProxy<WebsocketClient>> Client;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network.WebsocketEvents);

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	// Client is local global ref 0 after any base global refs. Higher indexes are reduced by one
	// and return null.
	protected override ISyncRef GetGlobalRefInternal(ref int index)
	{
		if (base.GetGlobalRefInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Client;
		}
		index -= 1;
		return null;
	}

	protected WebsocketEvents()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Client = new SyncRef<IGlobalValueProxy<WebsocketClient>>();
	}
}
