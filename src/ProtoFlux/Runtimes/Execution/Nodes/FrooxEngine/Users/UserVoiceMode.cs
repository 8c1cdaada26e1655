/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, reading a
 * User from a linked object output and giving a VoiceMode enum value as its value output. As in
 * the other user nodes, TypedNodeInstance follows a create-or-attach, then clear, cycle. The User
 * reference comes after the base members in both input and sync member order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserVoiceMode : ValueFunctionNode<FrooxEngineContext, global::FrooxEngine.VoiceMode>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// If another input is added, this count must grow together with GetInputInternal and
	// GetSyncMember, or later indices will point at the wrong member.
	public override int NodeInputCount => 1 + base.NodeInputCount;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
		return syncRef;
	}
	// Local index 0, counted after the base inputs, is the only input this class owns.
	if (index == 0)
	{
			return User;
		}

		index -= 1;
		return null;
	}

	public UserVoiceMode()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
	}

	// The mapping is fixed: persistent, updateOrder and EnabledField at 0 to 2 and User at 3.
	// Out-of-range indices throw.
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

	public static UserVoiceMode __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserVoiceMode();
	}
}
