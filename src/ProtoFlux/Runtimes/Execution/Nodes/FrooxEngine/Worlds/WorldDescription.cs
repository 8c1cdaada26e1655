/*
 * Holds one runtime node of the type given by NodeType and offers it as a string-producing
 * function node in the World/Info category. The typed instance is either built by Instantiate or
 * adopted through AssociateInstanceInternal. ClearInstance resets it to null so the wrapper can be
 * filled again.
 */
using System;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/World/Info" })]
public class WorldDescription : ObjectFunctionNode<FrooxEngineContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription typedNodeInstance = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only an instance of the runtime type or a subclass passes this pattern; any other node,
		// including null, falls through to the ArgumentException and the slot keeps its previous
		// value.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds.WorldDescription));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
}
