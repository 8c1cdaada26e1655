/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with one User
 * input linked to another node's object output and a string output. Instantiate creates the typed
 * runtime node once and AssociateInstanceInternal attaches an existing one. Both store it in
 * TypedNodeInstance, which NodeInstance exposes to the base class as a plain INode.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserUsername : ObjectFunctionNode<FrooxEngineContext, string>
{
	// Holds a link to the upstream node output that supplies the User, not the User itself.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This adds one input on top of the base count, and GetInputInternal returns it at local index
	// 0.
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

		// Subtracting this class's single input keeps the caller's running index in step once it
		// is past this class's inputs.
		index -= 1;
		return null;
	}

	public UserUsername()
	{
	}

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

	// Static factory that returns a new binding through the parameterless constructor.
	public static UserUsername __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUsername();
	}
}
