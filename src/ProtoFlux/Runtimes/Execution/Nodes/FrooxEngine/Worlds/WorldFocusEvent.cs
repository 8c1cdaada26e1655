/*
 * Abstract base for focus event nodes that ties the proxy type nested in the runtime
 * WorldFocusEvent to a void proxy node; subclasses such as WorldFocused supply the instance
 * handling.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/FrooxEngine/Worlds" })]
public abstract class WorldFocusEvent : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocusEvent.Proxy>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldFocusEvent);
}
