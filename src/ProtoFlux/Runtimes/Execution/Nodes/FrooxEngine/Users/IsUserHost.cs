/*
 * Wraps the runtime IsUserHost node as an engine component that takes one User input and yields a
 * bool. Instantiate or AssociateInstanceInternal binds one runtime node into TypedNodeInstance.
 * ClearInstance releases it so that another can be bound. User is exposed both as the input slot
 * after the base inputs and as sync member 3.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Status" })]
public class IsUserHost : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsUserHost);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsUserHost TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call before ClearInstance throws. The cast returns null when N is not compatible
	// with the runtime node type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsUserHost result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsUserHost();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsUserHost typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + ((NodeType != null) ? NodeType.ToString() : null));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base call, index is relative to this class, so 0 selects User. For example, a
		// remaining 2 is lowered to 1 and null is returned.
		if (index == 0)
		{
			return User;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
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

	public static IsUserHost __New()
	{
		return new IsUserHost();
	}
}
