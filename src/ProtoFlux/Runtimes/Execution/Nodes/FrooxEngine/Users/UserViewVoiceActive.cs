/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with a User
 * input linked to another node's object output and a bool value output. Its runtime node is
 * created once by Instantiate or attached by AssociateInstanceInternal. It is held in
 * TypedNodeInstance until ClearInstance, and its one input and sync member come after the base
 * class's.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserViewVoiceActive : ValueFunctionNode<FrooxEngineContext, bool>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	// A node of the wrong type is rejected with an ArgumentException naming the expected type, and
	// any previously held instance stays in place.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => 1 + base.NodeInputCount;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
		return syncRef;
	}
	// For example, with the base inputs already consumed, an index of 0 returns User, while 2 is
	// reduced to 1 and null is returned.
	if (index == 0)
	{
			return User;
		}

		index -= 1;
		return null;
	}

	public UserViewVoiceActive()
	{
	}

	// Calls the base first, then creates User, matching the order in which GetSyncMember lists
	// them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return User;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static UserViewVoiceActive __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewVoiceActive();
	}
}
