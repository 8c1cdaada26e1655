/*
 * Binds a runtime XorElements_Bool2 node, which yields a bool, to a synced component with one
 * bool2 input, V, that references another node's value output. TypedNodeInstance holds at most one
 * runtime instance. It is set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. The input is found by position: NodeInputCount and GetInputInternal place V in
 * the single slot after the base class's inputs, and GetSyncMember numbers synced members in a
 * fixed order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Bool.XorElements")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
	public class XorElements_Bool2 : ValueFunctionNode<ExecutionContext, bool>
	{
		public SyncRef<INodeValueOutput<bool2>> V;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool2 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Throws if an instance already exists, so ClearInstance must run before creating
			// another. The `as N` cast returns null when N does not fit.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool2();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Replaces any instance already held, and throws ArgumentException for a node that is
			// not XorElements_Bool2.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool2 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool2));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// Only reached when the base returned null. Index 0 then gives V, and any larger index
			// is lowered by 1 so counting can continue, for example 2 becomes 1 and null is
			// returned.
			switch (index)
			{
				case 0: return V;
				default: index -= 1; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "Xor";

		public XorElements_Bool2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			V = new SyncRef<INodeValueOutput<bool2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Valid indices are 0 to 3, with V last. Any other index throws
			// ArgumentOutOfRangeException.
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return V;
				default: throw new ArgumentOutOfRangeException();
			}
		}

		public static XorElements_Bool2 __New()
		{
			return new XorElements_Bool2();
		}
	}
}
