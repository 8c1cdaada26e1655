/*
 * Editor-side wrapper for a runtime operator node over long3 values. It keeps a synchronized list
 * of references to long3 outputs as operands and holds one runtime node, either created here or
 * bound from outside. The list is exposed as the node's added input list and as sync member 3.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    [Grouping("Core.Operators.MultiAND")]
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
    public class AND_Multi_Long3 : ValueFunctionNode<ExecutionContext, long3>
    {
		#pragma warning disable Specialized1
		#pragma warning disable Specialized2
		public SyncRefList<INodeValueOutput<long3>> Operands;
		#pragma warning restore Specialized2
		#pragma warning restore Specialized1
		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Long3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Long3 TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		// A second call throws until ClearInstance clears the held node. The cast returns null if
		// N cannot hold the new node.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Long3();
			TypedNodeInstance = node;
			return node as N;
		}
		// Binds an existing node. A mismatched type throws, and a matching one overwrites the held
		// instance without a check.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Long3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Long3));
		}
		// Clearing the reference lets Instantiate run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;
		// If the base returns null, index 0 returns Operands. Any other index returns null, and
		// index drops by one either way.
		protected override ISyncList GetInputListInternal(ref int index) => base.GetInputListInternal(ref index) ?? (index-- switch {
		0 => Operands,
		_ => null,
	});

		public override string NodeName => "AND";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<long3>>();
		}
		// Operands sits at index 3 after persistent, updateOrder and EnabledField; other indices
		// throw.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException()
		};

        public static AND_Multi_Long3 __New()
        {
            return new AND_Multi_Long3();
        }
	}
}
