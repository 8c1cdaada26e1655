/*
 * Editor-side wrapper for the runtime ReleaseUser action node. It takes one avatar anchor input
 * and has two outgoing impulses, OnReleased and OnFailure. Instantiate, AssociateInstanceInternal
 * and ClearInstance manage the single runtime node it describes. The lookups append the anchor
 * input and both impulses after the base entries. GetSyncMember lists Anchor and then the two
 * impulses after the three shared members.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
public class ReleaseUser : ActionNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<IAvatarAnchor>> Anchor;

	public SyncRef<INodeOperation> OnReleased;

	// Second impulse slot, following OnReleased in both the lookup and the sync member order.
	public SyncRef<INodeOperation> OnFailure;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node per wrapper; a repeat call throws until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser();
		TypedNodeInstance = iNode;
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		// Thrown for null or any node not of this runtime type or a subclass.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.ReleaseUser));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	// + 2 must match the two cases handled in GetImpulseInternal.
	public sealed override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs resolve first; Anchor is the one slot after them.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Anchor;
		}
		index--;
		return null;
	}

	protected sealed override ISyncRef GetImpulseInternal(ref int index)
	{
		// The base consumes its impulse indices first; a non-null result ends the lookup there.
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
			case 0:
				return OnReleased;
			case 1:
				return OnFailure;
			default:
				{
					// Subtracting 2 skips both impulses of this class. For example, local index 3
					// returns null and leaves index at 1 for the caller.
					index -= 2;
					return null;
				}
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Anchor = new SyncRef<INodeObjectOutput<IAvatarAnchor>>();
		OnReleased = new SyncRef<INodeOperation>();
		OnFailure = new SyncRef<INodeOperation>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Anchor takes 3 and the impulses 4 and 5 in their lookup order; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Anchor, 
			4 => OnReleased, 
			5 => OnFailure, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a bare wrapper with no runtime node bound; Instantiate or AssociateInstanceInternal
	// must follow before NodeInstance is non-null.
	public static ReleaseUser __New()
	{
		return new ReleaseUser();
	}
}
