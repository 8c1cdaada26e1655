/*
 * Exposes a breakable action flow node as a synced component with three input references: a User,
 * a Slot named AvatarRoot, and a bool named DestroyOld. These inputs resolve after the base
 * class's inputs, in the order User, AvatarRoot, DestroyOld. GetSyncMember puts the inherited Next
 * member between the three base members and the inputs, so indices 3 to 6 are Next, User,
 * AvatarRoot and DestroyOld. The component holds at most one typed runtime instance.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars" })]
public class EquipAvatar : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<User>> User;

	public SyncRef<INodeObjectOutput<Slot>> AvatarRoot;

	public SyncRef<INodeValueOutput<bool>> DestroyOld;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Reached while an instance already exists, so ClearInstance must run before a new one
			// can be created.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment happens before the as-cast, so an incompatible N returns null while the
		// node stays assigned.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar equipAvatar = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar());
		return equipAvatar as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Unlike Instantiate, this path does not refuse when an instance already exists; it
		// replaces it with a matching node or throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar equipAvatar)
		{
			TypedNodeInstance = equipAvatar;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.EquipAvatar));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three inputs, matching the three cases served by GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return User;
		case 1:
			return AvatarRoot;
		case 2:
			return DestroyOld;
		default:
			// Past DestroyOld the index drops by 3, so relative 4 becomes 1 for a subclass.
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		User = new SyncRef<INodeObjectOutput<User>>();
		AvatarRoot = new SyncRef<INodeObjectOutput<Slot>>();
		DestroyOld = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Next, which this class does not declare, sits at 3 ahead of the inputs. Any index
		// outside 0–6 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => User, 
			5 => AvatarRoot, 
			6 => DestroyOld, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EquipAvatar __New()
	{
		return new EquipAvatar();
	}
}
