/*
 * Wraps the runtime BezierCurve_Double4 node as a saved, synced component. From and To take
 * TangentPointDouble4 values, Lerp takes a float, and Interpolated and Tangent expose double4
 * results. Instantiate or AssociateInstanceInternal binds one runtime instance, and ClearInstance
 * releases it. Inputs and outputs are found by position through the ref-index methods, which let
 * the base class consume its own positions first. Load patches data whose recorded type version is
 * 0 once loading finishes.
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
	[Grouping("Core.Math.BezierCurve")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class BezierCurve_Double4 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
	{
		// Load only patches data whose recorded version for this type is exactly 0, so raising
		// this value alone adds no further patching.
		public override int Version => 1;

		public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
		{
			base.Load(node, control);
			if (control.GetTypeVersion<global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4>() == 0)
			{
				// The patch is deferred through control.OnLoaded rather than run inline, and it
				// does nothing unless the load root is a Slot, which the cast below relies on.
				control.OnLoaded(this, delegate
				{
					if (control.LoadRoot is global::FrooxEngine.Slot)
					{
						World.ReplaceInvalidReferenceTargets(this, this.Interpolated, (global::FrooxEngine.Slot)(control.LoadRoot));
						// An active visual is removed now and rebuilt by EnsureVisual one update
						// later; a node with no active visual is left without one.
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

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Creates the single runtime node this component owns, and a second call throws until
		// ClearInstance resets the property. The cast uses 'as', so an N the node cannot convert
		// to returns null while the instance is still stored.
		public override N Instantiate<N>() where N : class
		{
			if (TypedNodeInstance is not null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4 node = new();
			TypedNodeInstance = node;
			return node as N;
		}

		// Binds an existing runtime instance instead of creating one; any other node type throws
		// and leaves the current instance unchanged.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4 typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double4));
		}

		public override void ClearInstance() => TypedNodeInstance = null;

		public override int NodeInputCount => base.NodeInputCount + 3;
		public override int NodeOutputCount => base.NodeOutputCount + 2;

		// The base resolves its positions first and lowers index. After that, 0 to 2 map to From,
		// To and Lerp; otherwise index drops by 3 and null tells the caller to keep counting, e.g.
		// 5 leaves 2.
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef result;
			if ((result = base.GetInputInternal(ref index)) is not null)
			{
				return result;
			}
			switch (index)
			{
			case 0:
				return From;
			case 1:
				return To;
			case 2:
				return Lerp;
			default:
				index -= 3;
				return null;
			}
		}

		// Outputs use the same scheme: 0 is Interpolated, 1 is Tangent, and a larger index such as
		// 3 returns null with index reduced to 1.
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

		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> From;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>> To;
		public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Lerp;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4> Interpolated;
		public global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4> Tangent;
		public override string NodeName => "Bezier Curve";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			From = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
			To = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble4>>();
			Lerp = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
			Interpolated = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4>();
			Tangent = new global::FrooxEngine.ProtoFlux.NodeValueOutput<Elements.Core.double4>();
		}
		// The member order is fixed: three base members, then the five fields in declaration
		// order. Any index from 8 up throws.
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return From;
			case 4: return To;
			case 5: return Lerp;
			case 6: return Interpolated;
			case 7: return Tangent;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static BezierCurve_Double4 __New() => new BezierCurve_Double4();
	}
}
