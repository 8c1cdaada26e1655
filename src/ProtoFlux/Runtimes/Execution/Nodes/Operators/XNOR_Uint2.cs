/*
 * Binds a runtime XNOR_Uint2 node to a synced component whose two uint2 inputs, A and B, are
 * references to other nodes' value outputs. TypedNodeInstance holds at most one runtime instance.
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance drops it. Inputs are found
 * by position: NodeInputCount and GetInputInternal put A and B after the base class's inputs, and
 * GetSyncMember numbers every synced member in a fixed order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.XNOR")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class XNOR_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
	{
		public SyncRef<INodeValueOutput<uint2>> A;

		public SyncRef<INodeValueOutput<uint2>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// A second call before ClearInstance throws, so each component owns at most one
			// runtime node it created itself.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint2();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint2 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint2));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// This switch runs only when the base returned null, and what is left of the index
			// then picks A (0) or B (1). A larger value is lowered by 2 so a caller can keep
			// counting: for example, 3 leaves index at 1 and returns null.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Uint2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint2>>();
			B = new SyncRef<INodeValueOutput<uint2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 follow this order, so swapping cases changes which member a number
			// yields. Any other index throws ArgumentOutOfRangeException.
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static XNOR_Uint2 __New()
		{
			return new XNOR_Uint2();
		}
	}
}
