/*
 * Connects a runtime XNOR node over int4 values to a synced engine component. Two synced
 * references, A and B, point at the int4 outputs that feed the operator. The component holds at
 * most one runtime node at a time: Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance drops it so that Instantiate can run again. Input lookups by
 * index go through the base class first and only then reach A and B. GetSyncMember lists the three
 * base members and then the two operands in a fixed order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Component;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.XNOR")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class XNOR_Int4 : ValueFunctionNode<ExecutionContext, int4>
	{
		public SyncRef<INodeValueOutput<int4>> A;

		public SyncRef<INodeValueOutput<int4>> B;

		// The global:: prefix is needed because this class is also named XNOR_Int4 and sits inside
		// FrooxEngine.ProtoFlux, so an unqualified ProtoFlux path would resolve relative to that
		// namespace.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Throws if a node already exists, so ClearInstance must run before a second call.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4 typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Int4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <inheritdoc />
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				// Past both operands the index drops by two so a caller can keep searching later
				// inputs; for example, 5 at this level returns null and leaves 3.
				index -= 2;
				return null;
			}
		}

		/// <inheritdoc />
		public override bool? OverrideOverviewMode => true;

		public override string NodeName => "XNOR";

		public XNOR_Int4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<int4>>();
			B = new SyncRef<INodeValueOutput<int4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static XNOR_Int4 __New()
		{
			return new XNOR_Int4();
		}
	}
}
