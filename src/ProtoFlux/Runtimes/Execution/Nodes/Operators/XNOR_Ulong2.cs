/*
 * Binds a runtime XNOR_Ulong2 node to a synced component whose two ulong2 inputs, A and B,
 * reference other nodes' value outputs. TypedNodeInstance holds at most one runtime instance.
 * Instantiate sets it, AssociateInstanceInternal sets it from an existing node after a type check,
 * and ClearInstance drops it. Inputs are addressed by position: NodeInputCount and
 * GetInputInternal append A and B after the base class's inputs, and GetSyncMember numbers every
 * synced member in a fixed order.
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
	public class XNOR_Ulong2 : ValueFunctionNode<ExecutionContext, ulong2>
	{
		public SyncRef<INodeValueOutput<ulong2>> A;

		public SyncRef<INodeValueOutput<ulong2>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Throws if an instance already exists, so creation works once per ClearInstance. The
			// `as N` cast returns null when N does not fit the node.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong2();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong2 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong2));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// Only used when the base returned null. The remaining index 0 gives A and 1 gives B.
			// A larger index is lowered by 2 so a caller can keep counting, for example 3 leaves 1
			// and yields null.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Ulong2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong2>>();
			B = new SyncRef<INodeValueOutput<ulong2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Each index 0 to 4 returns the member in this order, and any other index throws
			// ArgumentOutOfRangeException.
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

		public static XNOR_Ulong2 __New()
		{
			return new XNOR_Ulong2();
		}
	}
}
