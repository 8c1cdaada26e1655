/*
 * Wraps the runtime AnchoredUser function node, which yields a User from one input, Anchor, wired
 * to another node's anchor output. The component binds a single runtime node through Instantiate
 * or AssociateInstanceInternal. It exposes Anchor as the one input slot after those of
 * ObjectFunctionNode.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars/Anchors" })]
	public class AnchoredUser : ObjectFunctionNode<FrooxEngineContext, User>
	{
		public readonly SyncRef<INodeObjectOutput<IAvatarAnchor>> Anchor = new SyncRef<INodeObjectOutput<IAvatarAnchor>>();
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchoredUser);
		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchoredUser TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// Throws if a runtime node is already bound, so ClearInstance must run first.
		public override N Instantiate<N>() 
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchoredUser node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchoredUser();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors.AnchoredUser typedNode)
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
		// Remaining index 0 is Anchor. Any other index is reduced by one and null is returned, so
		// 2 leaves as 1.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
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
		// Anchor follows the three inherited members at index 3. Indices outside 0 to 3 throw.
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
				default:
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}
	}
}
