/*
 * Couples the runtime node type named in NodeType with a string-valued function node under
 * World/Info, keeping at most one instance in TypedNodeInstance. The instance comes either from
 * Instantiate or from AssociateInstanceInternal. Until ClearInstance runs, a further Instantiate
 * call fails instead of building a second node.
 */
using System;
using Elements.Core;
using Renderite.Shared;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldRecordURL : ObjectFunctionNode<FrooxEngineContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A pattern match both tests the type and binds the typed reference, so no separate cast
		// is needed before storing it.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldRecordURL));
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance reports null and Instantiate may run again.
		TypedNodeInstance = null;
	}
}
