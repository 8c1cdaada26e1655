/*
 * Exposes a runtime node of the type named in NodeType as a bool-valued function node under
 * World/Info and keeps its single instance in TypedNodeInstance. Instantiate and
 * AssociateInstanceInternal are the two ways to fill that slot, and ClearInstance empties it.
 * NodeInstance returns whatever the slot holds, or null when it is empty.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldHideFromListing : ValueFunctionNode<FrooxEngineContext, bool>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored first and then returned cast to N; if it is not an N, the caller
		// gets null but the instance stays stored.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldHideFromListing));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
}
