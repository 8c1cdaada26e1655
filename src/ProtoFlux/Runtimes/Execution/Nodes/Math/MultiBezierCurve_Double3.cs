/*
 * Wraps the runtime MultiBezierCurve_Double3 node as a component that reads a list of
 * TangentPointDouble3 values through Operands and a float Lerp, and exposes double3 Interpolated
 * and Tangent outputs. Operands is reached through the input-list lookup, while Lerp is an
 * ordinary single input, so the two are numbered independently. One runtime instance is bound at a
 * time through Instantiate or AssociateInstanceInternal. Load patches data recorded at type
 * version 0 after loading finishes.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Grouping("Core.Math.MultiBezierCurve")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class MultiBezierCurve_Double3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		// Load acts only when the saved version for this type is exactly 0; no other value below
		// this one triggers the patch.
		public override int Version => 1;

		public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
		{
			base.Load(node, control);
			if (control.GetTypeVersion<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3>() == 0)
			{
				// The work is deferred through OnLoaded. Inside it, nothing happens unless
				// LoadRoot is a Slot, which the cast relies on.
				control.OnLoaded(this, delegate
				{
					if (control.LoadRoot is global::FrooxEngine.Slot)
					{
						World.ReplaceInvalidReferenceTargets(this, this.Interpolated, (global::FrooxEngine.Slot)(control.LoadRoot));
						// A node that is showing a visual has it removed and recreated by
						// EnsureVisual one update later; a node without an active visual gets
						// none.
						if (ProtoFluxVisualHelper.HasActiveVisual(this))
						{
							ProtoFluxVisualHelper.RemoveVisual(this);
							World.RunInUpdates(1, delegate
							{
								ProtoFluxVisualHelper.EnsureVisual(this);
							});
						}
					}
				});
			}
		}

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates and stores the runtime node, and a second call before ClearInstance throws. It
		// returns null through 'as' if N does not fit, though the instance is still kept.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3 node = new();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3 typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double3));
		}

		public override void ClearInstance() => TypedNodeInstance = null;

		// One single input (Lerp), one input list (Operands) and two outputs are added on top of
		// whatever the base reports.
		public override int NodeInputCount => base.NodeInputCount + 1;
		public override int NodeInputListCount => base.NodeInputListCount + 1;
		public override int NodeOutputCount => base.NodeOutputCount + 2;

		// After the base inputs, index 0 is Lerp. Anything else is lowered by 1 and returns null,
		// e.g. 2 leaves 1 for the caller.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((result = base.GetInputInternal(ref index)) is not null)
			{
				return result;
			}
			if (index == 0)
			{
				return Lerp;
			}
			index -= 1;
			return null;
		}

		// Output 0 is Interpolated and output 1 is Tangent. Past them, index falls by 2, so 4
		// becomes 2 with a null result.
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			global::FrooxEngine.ProtoFlux.INodeOutput result;
			if ((result = base.GetOutputInternal(ref index)) is not null)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return Interpolated;
			case 1:
				return Tangent;
			default:
				index -= 2;
				return null;
			}
		}

		// Lists are counted apart from single inputs: after the base lists, 0 is Operands and any
		// other index drops by 1.
		protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
		{
			global::FrooxEngine.ISyncList result;
			if ((result = base.GetInputListInternal(ref index)) is not null)
			{
				return result;
			}
			if (index == 0)
			{
				return Operands;
			}
			index -= 1;
			return null;
		}

		public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> Operands;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double3> Interpolated;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double3> Tangent;
		public override string NodeName => "Bezier Curve";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
			Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
			Interpolated = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double3>();
			Tangent = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double3>();
		}
		// There are seven members: three base members, then Operands, Lerp, Interpolated and
		// Tangent. Index 7 and up throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return Operands;
			case 4: return Lerp;
			case 5: return Interpolated;
			case 6: return Tangent;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static MultiBezierCurve_Double3 __New() => new MultiBezierCurve_Double3();
	}
}
