/*
 * Binds a runtime XNOR_Uint4 node to a synced component whose two uint4 inputs, A and B, are
 * references to other nodes' value outputs. TypedNodeInstance holds at most one runtime instance.
 * It is set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Inputs are
 * reached by position: NodeInputCount adds 2 to the base count, GetInputInternal maps the two
 * slots after the base's to A and B, and GetSyncMember lists synced members in a fixed order.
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
	public class XNOR_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
	{
		public SyncRef<INodeValueOutput<uint4>> A;

		public SyncRef<INodeValueOutput<uint4>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint4 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Calling again before ClearInstance throws InvalidOperationException, so the instance
			// is never silently replaced here.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint4();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint4 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint4));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// This switch is reached only when the base returned null. The index then picks A at 0
			// or B at 1. Otherwise it drops by 2 and returns null, for example 2 becomes 0, so
			// lookup can continue past this class's inputs.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Uint4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint4>>();
			B = new SyncRef<INodeValueOutput<uint4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Numbers 0 to 4 map in this exact order, and any other number throws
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

		public static XNOR_Uint4 __New()
		{
			return new XNOR_Uint4();
		}
	}
}
