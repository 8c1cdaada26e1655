/*
 * Wraps a function node that returns a colorX from a 3D texture and a float3 UVW coordinate. It
 * follows the same lifecycle as the other asset nodes: one Instantiate per wrapper,
 * AssociateInstanceInternal to adopt a matching runtime node, and ClearInstance to drop it. It has
 * two inputs and no wrap-mode input.
 */
using System;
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
	public class SampleTexture3D_UVW : ValueFunctionNode<FrooxEngineContext, colorX>
	{
		public SyncRef<INodeObjectOutput<Texture3D>> Texture;

		public SyncRef<INodeValueOutput<float3>> UVW;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW);

		public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate throws until ClearInstance resets TypedNodeInstance to null.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW obj = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW();
			TypedNodeInstance = obj;
			return obj as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the runtime SampleTexture3D_UVW type is accepted. Anything else raises
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.SampleTexture3D_UVW)?.ToString());
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Two own inputs, Texture and UVW, which is why the default branch below subtracts two.
		public override int NodeInputCount => base.NodeInputCount + 2;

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
					return UVW;
				default:
					// Offsets past UVW shift down by two and return null. For example, offset 3
					// leaves 1 for a derived class.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "Sample Texture 2D UVW";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Texture = new SyncRef<INodeObjectOutput<Texture3D>>();
			UVW = new SyncRef<INodeValueOutput<float3>>();
		}

		// Texture takes index 3 and UVW takes 4, after the three inherited members. Index 5 and
		// above throws.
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
					return UVW;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static SampleTexture3D_UVW __New()
		{
			return new SampleTexture3D_UVW();
		}
	}
}
