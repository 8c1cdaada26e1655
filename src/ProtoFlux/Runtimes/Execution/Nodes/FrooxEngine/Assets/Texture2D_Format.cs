/*
 * Wraps a node with no single result that reads a 2D texture and publishes its size, format and
 * mip map count as three separate outputs. The one input is a SyncRef pointing at another node's
 * output. The three outputs are NodeValueOutput members owned by this node, so they appear both in
 * GetOutputInternal and in GetSyncMember. Instantiate builds the runtime Texture2D_Format once,
 * and ClearInstance must run before it can be built again.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
	public class Texture2D_Format : VoidNode<FrooxEngineContext>
	{
		public SyncRef<INodeObjectOutput<Texture2D>> Texture;

		// Size is an int2, which gives the width and height of a 2D texture.
		public NodeValueOutput<int2> Size;

		public NodeValueOutput<TextureFormat> Format;

		public NodeValueOutput<int> MipMapCount;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws when a runtime node is already attached, so a wrapper never owns two.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format obj = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format();
			TypedNodeInstance = obj;
			return obj as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// A runtime node of any other type is rejected with ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture2D_Format)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One input and three outputs. Both counts must match the switches below.
		public override int NodeInputCount => base.NodeInputCount + 1;

		public override int NodeOutputCount => base.NodeOutputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
				case 0:
					return Texture;
				default:
					// index-- is the one-input form of subtracting this class's input count, so
					// offset 1 becomes 0.
					index--;
					return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			switch (index)
			{
				case 0:
					return Size;
				case 1:
					return Format;
				case 2:
					return MipMapCount;
				default:
					// Past MipMapCount, three is subtracted and null returned. For example, offset
					// 4 passes on 1.
					index -= 3;
					return null;
			}
		}

		public override string NodeName => "Texture 2D Format";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Texture = new SyncRef<INodeObjectOutput<Texture2D>>();
			Size = new NodeValueOutput<int2>();
			Format = new NodeValueOutput<TextureFormat>();
			MipMapCount = new NodeValueOutput<int>();
		}

		// The outputs are sync members too: Texture is 3, and Size, Format and MipMapCount are 4
		// to 6. Any other index throws.
		public override ISyncMember GetSyncMember(int index)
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
					return Texture;
				case 4:
					return Size;
				case 5:
					return Format;
				case 6:
					return MipMapCount;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static Texture2D_Format __New()
		{
			return new Texture2D_Format();
		}
	}
}
