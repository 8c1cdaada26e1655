/*
 * Wraps the runtime ClipRect node so the engine can hold it as a node with two Rect input slots,
 * Rect and Mask. The class creates or binds the one runtime node it stands for. It resolves inputs
 * by a flat index that passes through the base class before reaching its own slots. It numbers
 * sync members with the base's three first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Bundles;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.Gradients;
using ProtoFlux.Runtimes.Execution.Nodes.Gradients.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.ImageProcessing.CPU;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Arithmetic;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Bitwise;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Boolean;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Comparison;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Conversion;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Interpolation;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives.Easings;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Primitives.Easings.Interpolators;
using ProtoFlux.Runtimes.Execution.Nodes.Math.Rects;
using ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics;
using ProtoFlux.Runtimes.Execution.Nodes.Spatial;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Rects
{
	/// <summary>
	/// Engine-side node whose value type is Rect; its runtime counterpart is the type returned by
	/// NodeType.
	/// </summary>
	[CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Math/Rects")]
	public class ClipRect : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.Rect>
	{
		/// <summary>
		/// Reference to the node output feeding the first input; it is input 0 after the base
		/// inputs and sync member 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Rect;

		/// <summary>
		/// Second input, at input 1 after the base inputs and sync member 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>> Mask;

		public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node once, and a second call before ClearInstance throws. The new
		/// node is stored even if the as cast to N gives null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect clipRect = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect();
			TypedNodeInstance = clipRect;
			return clipRect as N;
		}

		/// <summary>
		/// Binds an existing runtime node and replaces any stored one; a node of another type
		/// throws ArgumentException and leaves the stored instance as it was.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Rects.ClipRect));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// The base resolves its own inputs first, and the index then counts past them. Indices 0
		/// and 1 give Rect and Mask, while index 3 returns null with index lowered to 1 for a
		/// deriving class.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return Rect;
			case 1:
				return Mask;
			default:
				index -= 2;
				return null;
			}
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Rect = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
			Mask = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.Rect>>();
		}

		/// <summary>
		/// Indices 0 to 2 are the base members, and any index above 4 or below 0 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Rect, 
				4 => Mask, 
				_ => throw new global::System.ArgumentOutOfRangeException(), 
			};
		}

		public static ClipRect __New()
		{
			return new ClipRect();
		}
	}
}
