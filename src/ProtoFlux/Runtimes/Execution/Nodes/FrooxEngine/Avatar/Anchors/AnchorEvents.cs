/*
 * Wraps the runtime AnchorEvents node as a synced component. It adds one User output and two
 * impulse slots, OnAnchored and OnReleased, to the Anchor global reference inherited from
 * AnchorEventsBase. Instantiate or AssociateInstanceInternal binds a single runtime node to
 * TypedNodeInstance, and ClearInstance releases it. Each index lookup lets the base class claim
 * its slots first, then maps the remaining index onto this class's own members.
 */
using FrooxEngine.CommonAvatar;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	/// <summary>
	/// Events that relate to an avatar's anchor being used.
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public class AnchorEvents : AnchorEventsBase
	{
		/// <summary>
		/// Impulse operation will be executed when the anchor is taken.
		/// </summary>
		public readonly SyncRef<ISyncNodeOperation> OnAnchored = new SyncRef<ISyncNodeOperation>();

		/// <summary>
		/// Impulse operation will be executed when the anchor is released by the user.
		/// </summary>
		public readonly SyncRef<ISyncNodeOperation> OnReleased = new SyncRef<ISyncNodeOperation>();

		/// <summary>
		///  The user using this anchor.
		/// </summary>
		public readonly NodeObjectOutput<User> User = new NodeObjectOutput<User>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEvents);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEvents TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// A second call throws until ClearInstance has reset TypedNodeInstance, so one component
		// never backs two runtime nodes. If N does not match, the as cast yields null rather than
		// throwing, and the node is still recorded.
		public override N Instantiate<N>() 
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEvents node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEvents();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchorEvents typedNode)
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
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		public override int NodeImpulseCount => base.NodeImpulseCount + 2;
		// The base call first reduces index by the number of outputs it owns. Once the base
		// returns null, index 0 here is User. Any larger index is reduced by one and returned as
		// null for a subclass to resolve, so a remaining index of 3 leaves as 2.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			if (base.GetOutputInternal(ref index) is INodeOutput outputInternal)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return User;
			}
			index--;
			return null;
		}
		protected override ISyncRef GetImpulseInternal(ref int index)
		{
			if (base.GetImpulseInternal(ref index) is ISyncRef impulseInternal)
			{
				return impulseInternal;
			}
			// Impulse 0 is OnAnchored and 1 is OnReleased. Higher indices drop by two, which
			// matches the +2 in NodeImpulseCount.
			switch (index)
			{
				case 0:
				{
					return OnAnchored;
				}
				case 1:
				{
					return OnReleased;
				}
				default:
				{
					index -= 2;
					return null;
				}
			}
		}
		// Indices 0 to 2 are the inherited component members and 3 is the Anchor reference from
		// the base class. The seven members therefore run from 0 to 6, and any other index throws.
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
					return OnAnchored;
				}
				case 5:
				{
					return OnReleased;
				}
				case 6:
				{
					return User;
				}
				default:
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}
	}
}
