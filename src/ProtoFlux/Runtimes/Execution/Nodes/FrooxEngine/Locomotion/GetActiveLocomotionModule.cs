/*
 * Wraps the runtime node that yields a locomotion module for a user as a synchronized component,
 * with one object input and an ILocomotionModule result. Its runtime node is created once by
 * Instantiate or attached by AssociateInstanceInternal, and ClearInstance unbinds it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Locomotion" })]
public class GetActiveLocomotionModule : ObjectFunctionNode<FrooxEngineContext, ILocomotionModule>
{
	// Reference to the upstream output that supplies the User. It is this node's only input, at
	// local index 0 after the base inputs.
	public SyncRef<INodeObjectOutput<User>> User;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule getActiveLocomotionModule = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule();
		TypedNodeInstance = getActiveLocomotionModule;
		return getActiveLocomotionModule as N;
	}

	// Accepts only a runtime node of the matching type. Anything else, including null, throws
	// ArgumentException and leaves the current binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.GetActiveLocomotionModule));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// After the base consumes its inputs, local index 0 gives User. Any other value is reduced by
	// one and null is returned, so a caller can keep counting. Example: with no base inputs, index
	// 2 returns null and becomes 1.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return User;
		}
		index -= 1;
		return null;
	}

	public GetActiveLocomotionModule()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<User>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => User, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetActiveLocomotionModule __New()
	{
		return new GetActiveLocomotionModule();
	}
}
