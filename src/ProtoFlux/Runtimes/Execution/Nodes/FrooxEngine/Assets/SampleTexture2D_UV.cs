/*
 * Wraps a function node that returns a colorX from a 2D texture, a float2 UV coordinate and a wrap
 * mode. Instantiate builds the runtime SampleTexture2D_UV once, AssociateInstanceInternal adopts
 * an existing one of that exact type, and ClearInstance releases it so it can be built again. The
 * three inputs follow any inherited inputs in GetInputInternal, and they follow the three
 * inherited members in GetSyncMember.
 */
using System;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
	public class SampleTexture2D_UV : ValueFunctionNode<FrooxEngineContext, colorX>
	{
		public SyncRef<INodeObjectOutput<Texture2D>> Texture;

		public SyncRef<INodeValueOutput<float2>> UV;

		// The field shares its name with the WrapMode type. Inside the generic argument the name
		// still refers to the type.
		public SyncRef<INodeValueOutput<WrapMode>> WrapMode;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiation is one-shot per wrapper, so ClearInstance has to run before another
			// call.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV obj = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV();
			TypedNodeInstance = obj;
			return obj as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture2D_UV)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Texture, UV and WrapMode are the three inputs counted here. Adding one means updating
		// this count and the switch together.
		public override int NodeInputCount => base.NodeInputCount + 3;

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
				case 1:
					return UV;
				case 2:
					return WrapMode;
				default:
					// Offsets of 3 or more shift down by three and return null, so offset 5
					// becomes 2 for a derived class.
					index -= 3;
					return null;
			}
		}

		public override string NodeName => "Sample Texture 2D UV";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Texture = new SyncRef<INodeObjectOutput<Texture2D>>();
			UV = new SyncRef<INodeValueOutput<float2>>();
			WrapMode = new SyncRef<INodeValueOutput<WrapMode>>();
		}

		// Texture is 3, UV is 4 and WrapMode is 5. Anything else, including indices beyond 5,
		// throws ArgumentOutOfRangeException.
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
					return UV;
				case 5:
					return WrapMode;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static SampleTexture2D_UV __New()
		{
			return new SampleTexture2D_UV();
		}
	}
}
