/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with one User
 * input linked to another node's object output and a string as its output. The typed runtime node
 * lives in TypedNodeInstance from Instantiate or AssociateInstanceInternal until ClearInstance.
 * The User reference is placed after the base class's members in both the input list and the sync
 * member list.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserUserID : ObjectFunctionNode<FrooxEngineContext, string>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	// Attaches an existing runtime node instead of creating one. Unlike Instantiate, it does not
	// check for an instance already held and simply replaces it, while a node of another type
	// throws and leaves the property untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID));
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
	if (index == 0)
	{
			return User;
		}

		index -= 1;
		return null;
	}

	public UserUserID()
	{
	}

	// Until this runs, User is null, and so is what GetSyncMember(3) and GetInputInternal return
	// for it.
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

	public static UserUserID __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserID();
	}
}
