/*
 * Wraps the runtime GetUserAnchor function node, which yields an IAvatarAnchor from one User
 * input. It follows the same lifecycle as the other wrappers: one runtime node is bound through
 * Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	/// <summary>
	/// Gets the anchor of a user (if any).
	/// </summary>
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public class GetUserAnchor : ObjectFunctionNode<FrooxEngineContext, IAvatarAnchor>
	{
		// The user whose anchor is looked up. This is a reference to another node's User output,
		// not a value stored here.
		public readonly SyncRef<INodeObjectOutput<User>> User = new SyncRef<INodeObjectOutput<User>>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.GetUserAnchor);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.GetUserAnchor TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.GetUserAnchor node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.GetUserAnchor();
			TypedNodeInstance = node;
			return node as N;
		}
		// Attaches an existing runtime node instead of creating one. Nodes of any other type are
		// rejected with ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.GetUserAnchor typedNode)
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
		public override int NodeInputCount => base.NodeInputCount + 1;
		// Index 0 after the base's inputs is User. Other indices lose one and return null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return User;
			}
			index--;
			return null;
		}
		// User sits at index 3 after the inherited members, making four members in all.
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
