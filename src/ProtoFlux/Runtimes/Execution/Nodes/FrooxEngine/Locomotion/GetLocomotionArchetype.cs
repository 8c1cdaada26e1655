/*
 * Wraps the runtime node that reads a locomotion archetype from a module, with one object input
 * and a nullable LocomotionArchetype result declared on the base type. Binding follows a once-only
 * pattern: Instantiate creates the runtime node, AssociateInstanceInternal attaches an existing
 * one of the exact type, and ClearInstance releases it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Locomotion" })]
public class GetLocomotionArchetype : ObjectFunctionNode<FrooxEngineContext, LocomotionArchetype?>
{
	// Upstream output supplying the ILocomotionModule; it is exposed as the single local input.
	public SyncRef<INodeObjectOutput<ILocomotionModule>> Module;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already bound, so ClearInstance must run before instantiating
	// again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype getLocomotionArchetype = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype();
		TypedNodeInstance = getLocomotionArchetype;
		return getLocomotionArchetype as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetLocomotionArchetype));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Module is local input 0. Any larger index is reduced by one and returns null; for example,
	// with no base inputs, index 1 returns null and becomes 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Module;
		}
		index -= 1;
		return null;
	}

	// The sync member fields stay null until InitializeSyncMembers assigns them.
	public GetLocomotionArchetype()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Module = new SyncRef<INodeObjectOutput<ILocomotionModule>>();
	}

	// Indexes 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and 3 is
	// Module. Any other index throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Module, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetLocomotionArchetype __New()
	{
		return new GetLocomotionArchetype();
	}
}
