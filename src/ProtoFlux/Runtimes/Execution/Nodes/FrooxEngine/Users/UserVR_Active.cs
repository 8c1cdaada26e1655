/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with a User
 * input linked to another node's object output and a bool as a value output rather than an object
 * output. Apart from NodeName, which gives a spaced name, it follows the same create, attach and
 * clear cycle for TypedNodeInstance. It also uses the same input and sync member layout as the
 * other user nodes.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserVR_Active : ValueFunctionNode<FrooxEngineContext, bool>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active();
		TypedNodeInstance = typedNode;
		// If N cannot take this runtime type, the as cast yields null while TypedNodeInstance is
		// still set.
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active));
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

	// Overrides the node's name with a spaced form; where a node does not override it, the base
	// class's value applies.
	public override string NodeName => "User VR Active";

	public UserVR_Active()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
	}

	// User sits at index 3 here, the same slot InitializeSyncMembers fills after the three base
	// members.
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

	public static UserVR_Active __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVR_Active();
	}
}
