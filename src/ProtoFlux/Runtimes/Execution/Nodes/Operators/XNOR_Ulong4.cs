/*
 * Binds a runtime XNOR_Ulong4 node to a synced component whose two ulong4 inputs, A and B, are
 * references to other nodes' value outputs. At most one runtime instance sits in
 * TypedNodeInstance. Instantiate or AssociateInstanceInternal fills it, and ClearInstance empties
 * it. Inputs are reached by position: NodeInputCount adds 2 to the base count, GetInputInternal
 * maps the two slots after the base's to A then B, and GetSyncMember lists synced members in a
 * fixed order.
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
	public class XNOR_Ulong4 : ValueFunctionNode<ExecutionContext, ulong4>
	{
		public SyncRef<INodeValueOutput<ulong4>> A;

		public SyncRef<INodeValueOutput<ulong4>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// A second call before ClearInstance throws, so a component never creates two runtime
			// nodes. `as N` yields null if N does not match.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong4();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong4 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong4));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// Reached only after the base returned null. The index 0 selects A and 1 selects B,
			// while larger values drop by 2 before returning null, for example 2 becomes 0.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Ulong4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong4>>();
			B = new SyncRef<INodeValueOutput<ulong4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The returned member depends only on this order. Indices outside 0 to 4 throw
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

		public static XNOR_Ulong4 __New()
		{
			return new XNOR_Ulong4();
		}
	}
}
