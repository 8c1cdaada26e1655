/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, reading a
 * User from a linked object output and giving a UserRoot as its object output. Its single input
 * and sync member sit after the base class's. The runtime node held in TypedNodeInstance follows a
 * create-or-attach, then clear, cycle.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserUserRoot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.UserRoot>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot));
		}
	}

	// Clearing is what lets Instantiate run again; AssociateInstanceInternal does not need it.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => 1 + base.NodeInputCount;

	// The base class gets first claim on the index. Only a null from it means the index lies
	// beyond the base inputs, where 0 selects User.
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

	public UserUserRoot()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
	}

	// Indices 0 to 2 return the base fields persistent, updateOrder and EnabledField, and 3
	// returns User. Any other index throws ArgumentOutOfRangeException.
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

	public static UserUserRoot __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUserRoot();
	}
}
