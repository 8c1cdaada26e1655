/*
 * Wraps the runtime node type returned by NodeType as a float-valued function node and holds at
 * most one live instance of it in TypedNodeInstance. Instantiate creates that instance,
 * AssociateInstanceInternal adopts one built elsewhere, and ClearInstance drops it so either can
 * run again. NodeInstance exposes the same object through the untyped INode interface.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldAwayKickMinutes : ValueFunctionNode<FrooxEngineContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so the instance already held is
		// never silently replaced.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldAwayKickMinutes));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
}
