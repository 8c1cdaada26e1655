/*
 * Wraps a node with no single result that reads a 3D texture and exposes its size as an int3, plus
 * its format and mip map count, as three outputs. It mirrors the 2D format node except for the
 * texture and size types. The Texture SyncRef connects to another node's output, while the three
 * NodeValueOutput fields belong to this node. The runtime Texture3D_Format is created once per
 * wrapper, adopted through AssociateInstanceInternal, or released through ClearInstance.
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
	public class Texture3D_Format : VoidNode<FrooxEngineContext>
	{
		public SyncRef<INodeObjectOutput<Texture3D>> Texture;

		// Size carries three components for a volume texture, unlike the int2 of the 2D variant.
		public NodeValueOutput<int3> Size;

		public NodeValueOutput<TextureFormat> Format;

		public NodeValueOutput<int> MipMapCount;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Repeating Instantiate before ClearInstance throws InvalidOperationException.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format obj = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format();
			TypedNodeInstance = obj;
			return obj as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Adopts an existing runtime node only if it is exactly this node type. Otherwise it
			// throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.Texture3D_Format)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// One input, Texture, and three outputs, Size, Format and MipMapCount, which must match
		// the switches below.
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
					// This subtracts the single own input before returning null, so offset 2
					// becomes 1 for a derived class.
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
					// Offsets past MipMapCount lose three. For example, offset 3 becomes 0 for the
					// next class.
					index -= 3;
					return null;
			}
		}

		public override string NodeName => "Texture 3D Format";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Texture = new SyncRef<INodeObjectOutput<Texture3D>>();
			Size = new NodeValueOutput<int3>();
			Format = new NodeValueOutput<TextureFormat>();
			MipMapCount = new NodeValueOutput<int>();
		}

		// Indices 0 to 2 are inherited, Texture is 3, and the three outputs take 4 to 6 in
		// declaration order. Anything else throws.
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

		public static Texture3D_Format __New()
		{
			return new Texture3D_Format();
		}
	}
}
