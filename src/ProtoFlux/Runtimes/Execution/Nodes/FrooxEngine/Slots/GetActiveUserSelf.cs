/*
 * Engine-side component for a runtime node that yields a User and has no inputs of its own. It is
 * built on a proxy function base, parameterised by the runtime node's Proxy type. It binds one
 * runtime node at a time through Instantiate or AssociateInstanceInternal and releases it with
 * ClearInstance.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users", "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class GetActiveUserSelf : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf.Proxy, User>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws when a node is already bound. The as cast to N gives null for a type that does not
	// fit, even though the node is kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUserSelf)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds no members beyond those of the base.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only the three inherited members exist, so any index past 2 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetActiveUserSelf __New()
	{
		return new GetActiveUserSelf();
	}
}
