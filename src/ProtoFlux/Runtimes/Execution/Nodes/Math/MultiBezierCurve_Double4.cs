/*
 * Wraps the runtime MultiBezierCurve_Double4 node as a persistent component that takes any number
 * of TangentPointDouble4 points through the Operands list plus a float Lerp, and offers double4
 * Interpolated and Tangent outputs. Single inputs, input lists and outputs each have their own
 * positional lookup, and each lookup first lets the base class claim and subtract its own
 * positions. The component holds at most one runtime instance at a time. Data saved at type
 * version 0 is patched once loading completes.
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
	public class MultiBezierCurve_Double4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		// The patch in Load triggers only on a recorded version of exactly 0, not on every version
		// lower than this one.
		public override int Version => 1;

		public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
		{
			base.Load(node, control);
			if (control.GetTypeVersion<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4>() == 0)
			{
				// The deferred callback runs through OnLoaded and works only when the load root is
				// a Slot. That root is passed along with Interpolated to
				// ReplaceInvalidReferenceTargets.
				control.OnLoaded(this, delegate
				{
					if (control.LoadRoot is global::FrooxEngine.Slot)
					{
						World.ReplaceInvalidReferenceTargets(this, this.Interpolated, (global::FrooxEngine.Slot)(control.LoadRoot));
						// Only an existing visual is rebuilt: it is removed immediately and
						// restored by EnsureVisual after one update.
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

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// This is the only path that constructs the runtime node here. It refuses a second
		// construction until ClearInstance, and yields null when the node is not an N.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4 node = new();
			TypedNodeInstance = node;
			return node as N;
		}

		// Adopts a runtime node built elsewhere. A mismatched type throws without touching
		// TypedNodeInstance.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4 typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double4));
		}

		public override void ClearInstance() => TypedNodeInstance = null;

		// The counts add one single input, one list input and two outputs to the base totals.
		public override int NodeInputCount => base.NodeInputCount + 1;
		public override int NodeInputListCount => base.NodeInputListCount + 1;
		public override int NodeOutputCount => base.NodeOutputCount + 2;

		// Lerp is the only single input here: position 0 after the base returns it, and any larger
		// index is reduced by 1 with null returned, e.g. 1 becomes 0.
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

		// After the base outputs, position 0 gives Interpolated and 1 gives Tangent. Higher
		// positions subtract 2 and return null.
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

		// Operands occupies list position 0 after the base lists. Other positions are reduced by 1
		// so a caller can continue past this class.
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

		public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> Operands;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4> Interpolated;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4> Tangent;
		public override string NodeName => "Bezier Curve";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
			Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
			Interpolated = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4>();
			Tangent = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4>();
		}
		// Indices 0 to 2 are base members, and 3 to 6 are Operands, Lerp, Interpolated and
		// Tangent. Anything beyond throws ArgumentOutOfRangeException.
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
	public static MultiBezierCurve_Double4 __New() => new MultiBezierCurve_Double4();
	}
}
