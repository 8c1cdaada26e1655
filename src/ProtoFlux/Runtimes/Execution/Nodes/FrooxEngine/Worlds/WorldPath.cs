/*
 * Holds a single runtime node of the type in NodeType and exposes it as a string-valued function
 * node in the World/Info category. TypedNodeInstance is set by Instantiate or
 * AssociateInstanceInternal, read untyped through NodeInstance, and cleared by ClearInstance. That
 * lets the same wrapper be rebound later.
 */
using System;
using Renderite.Shared;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldPath : ObjectFunctionNode<FrooxEngineContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment both fills the property and yields the local, so the stored and returned
		// objects are the same instance.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldPath));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
}
