/*
 * Exposes a runtime execution node whose result is a Slot as a synced component with two input
 * references: one to a node supplying a User and one to a node supplying a BodyNode value. The
 * component holds at most one typed runtime instance at a time. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Flat input indices
 * reach Source and Node only after the base class's inputs, and GetSyncMember lists the five
 * members in a fixed order.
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
public class BodyNodeSlot : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<User>> Source;

	public SyncRef<INodeValueOutput<BodyNode>> Node;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance sets TypedNodeInstance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot bodyNodeSlot = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot());
		// The instance is stored before the as-cast, so if N is incompatible the caller gets null
		// while TypedNodeInstance still holds the new node.
		return bodyNodeSlot as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot bodyNodeSlot)
		{
			TypedNodeInstance = bodyNodeSlot;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodeSlot));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first and lowers index past them, as the default branch
		// here does. For example, with k base inputs, overall index k+1 reaches the switch as 1
		// and returns Node.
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
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<INodeObjectOutput<User>>();
		Node = new SyncRef<INodeValueOutput<BodyNode>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The three base members fill 0–2, Source and Node follow at 3 and 4, and any other index
		// throws ArgumentOutOfRangeException.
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

	public static BodyNodeSlot __New()
	{
		return new BodyNodeSlot();
	}
}
