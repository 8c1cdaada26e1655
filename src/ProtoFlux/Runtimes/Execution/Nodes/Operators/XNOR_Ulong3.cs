/*
 * Binds a runtime XNOR_Ulong3 node to a synced component with two ulong3 inputs, A and B, each a
 * reference to another node's value output. TypedNodeInstance holds the one runtime instance.
 * Instantiate creates it, AssociateInstanceInternal attaches a matching one, and ClearInstance
 * releases it so another can be bound. Inputs are found by position: NodeInputCount and
 * GetInputInternal put A and B after the base class's inputs, and GetSyncMember returns synced
 * members in a fixed numbered order.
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
	public class XNOR_Ulong3 : ValueFunctionNode<ExecutionContext, ulong3>
	{
		public SyncRef<INodeValueOutput<ulong3>> A;

		public SyncRef<INodeValueOutput<ulong3>> B;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Throws on a second call until ClearInstance resets TypedNodeInstance to null.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong3();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// Overwrites any current instance and throws ArgumentException for a node of another
			// type.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong3 typedInstance) TypedNodeInstance = typedInstance;
			else throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Ulong3));
		}
		public override void ClearInstance() => TypedNodeInstance = null;
		public override int NodeInputCount => base.NodeInputCount + 2;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			var syncRef = base.GetInputInternal(ref index);
			if (syncRef != null) return syncRef;
			// When the base returned null, what is left of the index chooses A at 0 or B at 1.
			// Beyond that the index shrinks by 2 and null is returned, for example 6 becomes 4, so
			// the count carries on past these inputs.
			switch (index)
			{
				case 0: return A;
				case 1: return B;
				default: index -= 2; return null;
			}
		}
		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "XNOR";

		public XNOR_Ulong3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<ulong3>>();
			B = new SyncRef<INodeValueOutput<ulong3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Indices are positional: 0 to 2 are base members, 3 is A and 4 is B. Anything else
			// throws.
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

		public static XNOR_Ulong3 __New()
		{
			return new XNOR_Ulong3();
		}
	}
}
