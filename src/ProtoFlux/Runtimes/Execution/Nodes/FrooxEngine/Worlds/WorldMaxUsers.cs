/*
 * Wraps the runtime node type named in NodeType as an int-valued function node in the World/Info
 * category; it adds no logic beyond managing one typed instance. The slot starts empty, is filled
 * by Instantiate or AssociateInstanceInternal, and is reset by ClearInstance.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldMaxUsers : ValueFunctionNode<FrooxEngineContext, int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldMaxUsers));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped; the node object itself is not touched here.
		TypedNodeInstance = null;
	}
}
