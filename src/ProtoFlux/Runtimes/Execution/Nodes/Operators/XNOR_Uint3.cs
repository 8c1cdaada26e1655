/*
 * Binds a runtime XNOR_Uint3 node to a synced component with two uint3 inputs, A and B, each a
 * reference to another node's value output. TypedNodeInstance holds the single runtime instance.
 * Instantiate creates it, AssociateInstanceInternal attaches an existing one after a type check,
 * and ClearInstance releases it. Inputs are found by position: NodeInputCount and GetInputInternal
 * put A and B after the base class's inputs, and GetSyncMember numbers all synced members in a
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
	public class XNOR_Uint3 : ValueFunctionNode<ExecutionContext, uint3>
	{
		public SyncRef<INodeValueOutput<uint3>> A;

		public SyncRef<INodeValueOutput<uint3>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Once an instance exists, only ClearInstance allows another call to succeed. The
			// later `as N` cast yields null when N is not compatible with the created node.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint3();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Unlike Instantiate, this overwrites any instance already held. It throws
			// ArgumentException when the node is of another type.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint3 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Uint3));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// The base class is consulted first, so A and B come after its inputs. The remaining
			// index 0 selects A and 1 selects B. Anything larger is reduced by 2 before returning
			// null, for example 5 becomes 3.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Uint3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<uint3>>();
			B = new SyncRef<INodeValueOutput<uint3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The order persistent, updateOrder, EnabledField, A, B is positional, and indices
			// outside 0 to 4 throw.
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

		public static XNOR_Uint3 __New()
		{
			return new XNOR_Uint3();
		}
	}
}
