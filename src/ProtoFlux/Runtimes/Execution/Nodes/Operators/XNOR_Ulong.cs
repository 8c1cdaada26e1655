/*
 * Binds a runtime XNOR_Ulong node to a synced component with two ulong inputs, A and B, each
 * referencing another node's value output. The single runtime instance lives in TypedNodeInstance.
 * Instantiate creates it once, AssociateInstanceInternal attaches a matching existing one, and
 * ClearInstance empties the slot. Inputs are located by position: NodeInputCount and
 * GetInputInternal place A and B after the base class's inputs, while GetSyncMember numbers all
 * synced members in a fixed order.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.XNOR")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class XNOR_Ulong : ValueFunctionNode<ExecutionContext, ulong>
	{
		public SyncRef<INodeValueOutput<ulong>> A;

		public SyncRef<INodeValueOutput<ulong>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Guards against a second runtime node; ClearInstance must run before this can succeed
			// again.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Any instance already held is replaced without a check, and a node of another type
			// throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// When the base returned null, the index left over selects A (0) or B (1). Larger
			// values are reduced by 2 and null is returned, for example 4 becomes 2.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Ulong()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong>>();
			B = new SyncRef<INodeValueOutput<ulong>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// This positional order (persistent, updateOrder, EnabledField, A, B) is what each
			// index returns. Indices past 4 or below 0 throw.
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

		public static XNOR_Ulong __New()
		{
			return new XNOR_Ulong();
		}
	}
}
