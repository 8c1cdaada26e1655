/*
 * Exposes a runtime execution node whose result is a Slot as a synced component. It is fed by a
 * reference to a node supplying a Slot and by one supplying a BodyNode value. It holds at most one
 * typed runtime instance, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Input lookups go through the base class first, and the remaining zero-based index
 * is then mapped onto Source and Node.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Body Nodes" })]
public class BodyNodeSlotInChildren : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<Slot>> Source;

	public SyncRef<INodeValueOutput<BodyNode>> Node;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The non-null check keeps a second runtime node from replacing the first through this
		// path, so ClearInstance must run before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren bodyNodeSlotInChildren = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren());
		return bodyNodeSlotInChildren as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adoption skips the already-instantiated check, so it overwrites an existing instance. A
		// node of another type throws ArgumentException and keeps the previous one.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren bodyNodeSlotInChildren)
		{
			TypedNodeInstance = bodyNodeSlotInChildren;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlotInChildren));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Source;
		case 1:
			return Node;
		default:
			// Lowering index by 2, the count added in NodeInputCount, lets a subclass resume the
			// lookup at its own zero. For example, relative index 3 leaves 1.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<INodeObjectOutput<Slot>>();
		Node = new SyncRef<INodeValueOutput<BodyNode>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Members 0–2 come from the base, 3 and 4 are Source and Node, and any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Source, 
			4 => Node, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static BodyNodeSlotInChildren __New()
	{
		return new BodyNodeSlotInChildren();
	}
}
