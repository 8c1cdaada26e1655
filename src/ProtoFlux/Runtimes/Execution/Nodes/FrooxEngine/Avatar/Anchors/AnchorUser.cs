/*
 * Wraps the runtime AnchorUser action node. The node takes an anchor and a user as inputs and has
 * two impulse continuations, OnAnchored and OnFailure. Unlike the event nodes, the anchor here is
 * an ordinary input wired to another node's object output rather than a global reference.
 * Instantiate, AssociateInstanceInternal and ClearInstance manage the single bound runtime node.
 * The index methods map the input, impulse and sync member slots onto these fields.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public class AnchorUser : ActionNode<FrooxEngineContext>
	{
		public readonly SyncRef<INodeObjectOutput<IAvatarAnchor>> Anchor = new SyncRef<INodeObjectOutput<IAvatarAnchor>>();

		public readonly SyncRef<INodeObjectOutput<User>> User = new SyncRef<INodeObjectOutput<User>>();
		public readonly SyncRef<INodeOperation> OnAnchored = new SyncRef<INodeOperation>();
		public readonly SyncRef<INodeOperation> OnFailure = new SyncRef<INodeOperation>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorUser);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorUser TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorUser node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorUser();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorUser typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + NodeType);
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;
		public override int NodeImpulseCount => base.NodeImpulseCount + 2;
		// After the base's inputs, index 0 is Anchor and 1 is User. Larger indices are reduced by
		// two and null is returned, so a remaining index of 5 leaves as 3.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
				{
					return Anchor;
				}
				case 1:
				{
					return User;
				}
				default:
				{
					index -= 2;
					return null;
				}
			}
		}
		// Impulse 0 is OnAnchored and 1 is OnFailure. A remaining index of 2 leaves as 0 for a
		// subclass.
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			if (base.GetImpulseInternal(ref index) is ISyncRef impulseInternal)
			{
				return impulseInternal;
			}
			switch (index)
			{
				case 0:
				{
					return OnAnchored;
				}
				case 1:
				{
					return OnFailure;
				}
				default:
				{
					index -= 2;
					return null;
				}
			}
		}
		// There are seven members: three inherited, then Anchor, User, OnAnchored and OnFailure at
		// indices 3 to 6 in that order.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0:
				{
					return persistent;
				}
				case 1:
				{
					return updateOrder;
				}
				case 2:
				{
					return EnabledField;
				}
				case 3:
				{
					return Anchor;
				}
				case 4:
				{
					return User;
				}
				case 5:
				{
					return OnAnchored;
				}
				case 6:
				{
					return OnFailure;
				}
				default:
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}
	}
}
