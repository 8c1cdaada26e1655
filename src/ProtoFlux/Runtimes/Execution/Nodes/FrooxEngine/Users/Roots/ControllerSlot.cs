/*
 * Binds the ProtoFlux runtime node of the same name into the FrooxEngine data model, with two
 * inputs: a UserRoot from a linked object output and a Chirality from a linked value output. Its
 * object output is a Slot. Instantiate or AssociateInstanceInternal sets TypedNodeInstance and
 * ClearInstance empties it. Both index maps put UserRoot before Side, after the base members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class ControllerSlot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.UserRoot>> UserRoot;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Renderite.Shared.Chirality>> Side;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count must match the two cases handled in GetInputInternal; changing one without the
	// other shifts every later input index.
	public override int NodeInputCount => 2 + base.NodeInputCount;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
		return syncRef;
	}
	// With the base inputs already skipped, 0 is UserRoot and 1 is Side. For example, an index of
	// 5 reaching this switch leaves as 3 with null returned.
	switch (index)
	{
	case 0:
			return UserRoot;
		case 1:
			return Side;
		default:
			index -= 2;
			return null;
	}
	}

	public ControllerSlot()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		UserRoot = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.UserRoot>>();
		Side = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Renderite.Shared.Chirality>>();
	}

	// Sync member order is fixed: the three base members take 0 to 2, UserRoot is 3 and Side is 4,
	// the same order InitializeSyncMembers creates them in. Any other index throws.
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
		case 4:
			return Side;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static ControllerSlot __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.ControllerSlot();
	}
}
