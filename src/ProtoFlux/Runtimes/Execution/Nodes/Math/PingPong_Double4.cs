/*
 * Puts the runtime PingPong node for double4 values into a graph, with N and Length both double4
 * references to other nodes' outputs. Instantiate builds the runtime node and stores it,
 * AssociateInstanceInternal stores one built elsewhere, and ClearInstance clears it so a later
 * build is allowed. N and Length are found by position after the base class's inputs, and at sync
 * member indexes 3 and 4.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFluxMath = ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	[Grouping("Core.Math.PingPong")]
	public class PingPong_Double4 : ValueFunctionNode<ExecutionContext, Elements.Core.double4>
	{
		public SyncRef<INodeValueOutput<Elements.Core.double4>> N;
		public SyncRef<INodeValueOutput<Elements.Core.double4>> Length;

		public override Type NodeType => typeof(ProtoFluxMath.PingPong_Double4);
		public ProtoFluxMath.PingPong_Double4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new ProtoFluxMath.PingPong_Double4();
			TypedNodeInstance = node;
			return node as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A mismatched node throws ArgumentException naming the expected type, leaving
			// TypedNodeInstance as it was.
			if (node is ProtoFluxMath.PingPong_Double4 typedNode)
				TypedNodeInstance = typedNode;
			else
				throw new ArgumentException($"Node instance is not of type {typeof(ProtoFluxMath.PingPong_Double4)}");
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
					// Past both inputs the index drops by two; 2 becomes 0 and null is returned.
					index -= 2;
					return null;
			}
		}

		public override string NodeName => "Ping Pong";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			N = new SyncRef<INodeValueOutput<Elements.Core.double4>>();
			Length = new SyncRef<INodeValueOutput<Elements.Core.double4>>();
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

		// Returns a proxy with no runtime node attached; NodeInstance stays null until Instantiate
		// or AssociateInstanceInternal runs.
		public static PingPong_Double4 __New() { return new PingPong_Double4(); }
	}
}
