/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, exposing a
 * bool value output computed from a User taken from a linked object output. TypedNodeInstance is
 * filled by Instantiate or AssociateInstanceInternal and emptied by ClearInstance, and
 * NodeInstance passes it on as an INode. The User reference follows the base class's members in
 * both index maps.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserViewReferenceActive : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Reference to the upstream output that supplies the User.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node for the same binding; ClearInstance must
		// run first.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Reports the base inputs plus one, so GetInputInternal must resolve exactly that many
	// indices.
	public override int NodeInputCount => 1 + base.NodeInputCount;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		// A non-null result means the index fell among the base inputs, so it is returned
		// unchanged.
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

	public UserViewReferenceActive()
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
			// Indices outside 0 to 3 have no member and throw.
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static UserViewReferenceActive __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserViewReferenceActive();
	}
}
