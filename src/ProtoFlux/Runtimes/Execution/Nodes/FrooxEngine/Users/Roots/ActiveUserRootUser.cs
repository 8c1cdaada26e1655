/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with one
 * input taking a UserRoot from another node's object output and a User as its object output.
 * Instantiate creates the runtime node and AssociateInstanceInternal attaches an existing one;
 * either way it is held in TypedNodeInstance until ClearInstance drops it. Input lookups and sync
 * member lookups both place this node's own reference after the members the base class supplies.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class ActiveUserRootUser : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.User>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.UserRoot>> UserRoot;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime instance is allowed per binding, so a second call throws until
		// ClearInstance has reset the property.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser();
		TypedNodeInstance = typedNode;
		// The instance is stored before the cast. If N is not a type the runtime node converts to,
		// the caller gets null, yet the binding still counts as instantiated.
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser));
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
	// Index 0 here means the first input after the base class's own inputs. A larger index is
	// reduced by this class's count of 1 so the caller's running index stays in step.
	if (index == 0)
	{
			return UserRoot;
		}

		index -= 1;
		return null;
	}

	public ActiveUserRootUser()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		UserRoot = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.UserRoot>>();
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
			return UserRoot;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static ActiveUserRootUser __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ActiveUserRootUser();
	}
}
