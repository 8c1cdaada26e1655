/*
 * Wraps a runtime PingPong node whose N input is a color and whose Length input is a float, so the
 * node can be stored, synced and wired in a graph. Instantiate builds the runtime node,
 * AssociateInstanceInternal binds one built elsewhere, and ClearInstance drops it so either can
 * run again. Its two inputs are numbered after the base class's inputs, N before Length, and as
 * sync members they sit at indexes 3 and 4.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFluxMath = ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	[Grouping("Core.Math.PingPong")]
	[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
	public class PingPong_Color_Float : ValueFunctionNode<ExecutionContext, Elements.Core.color>
	{
		public SyncRef<INodeValueOutput<Elements.Core.color>> N;
		public SyncRef<INodeValueOutput<float>> Length;

		public override Type NodeType => typeof(ProtoFluxMath.PingPong_Color_Float);
		public ProtoFluxMath.PingPong_Color_Float TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against a second build without a ClearInstance in between, so the proxy holds
			// at most one runtime node.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new ProtoFluxMath.PingPong_Color_Float();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is ProtoFluxMath.PingPong_Color_Float typedNode)
				TypedNodeInstance = typedNode;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(ProtoFluxMath.PingPong_Color_Float)}");
		}

		public override void ClearInstance() => TypedNodeInstance = null;

		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null) return input;
			switch (index)
			{
				case 0: return N;
				case 1: return Length;
				default:
					// Past Length the two owned slots are subtracted so the caller can go on
					// counting; an index of 3 here leaves 1 and returns null.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "PingPong";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<Elements.Core.color>>();
			Length = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => N,
				4 => Length,
				_ => throw new ArgumentOutOfRangeException()
			};
		}

		public static PingPong_Color_Float __New() { return new PingPong_Color_Float(); }
	}
}
