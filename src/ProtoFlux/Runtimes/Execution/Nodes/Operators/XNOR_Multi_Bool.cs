/*
 * Connects a runtime XNOR node over any number of bool inputs to a synced engine component.
 * Instead of fixed operands it holds one synced list, Operands, of references to bool outputs, and
 * exposes it as a single input list after the base class's lists. The component owns at most one
 * runtime node. Instantiate creates it and throws if one already exists, AssociateInstanceInternal
 * adopts one of the matching type, and ClearInstance drops it so that Instantiate can run again.
 * GetSyncMember lists the three base members and then Operands.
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
	[Grouping("Core.Operators.MultiXNOR")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class XNOR_Multi_Bool : ValueFunctionNode<ExecutionContext, bool>
	{
		// Each entry references one operand's bool output. The list as a whole is input list 0
		// after the base's lists and sync member 3.
		public SyncRefList<INodeValueOutput<bool>> Operands;

		// The global:: qualifier keeps this path from resolving inside FrooxEngine.ProtoFlux,
		// where a class named XNOR_Multi_Bool also lives.
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool();
			TypedNodeInstance = instance;
			return instance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Bool)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <inheritdoc />
		public override int NodeInputListCount => base.NodeInputListCount + 1;

		/// <inheritdoc />
		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			// Only one list is declared at this level, so 0 gives Operands. Any higher index is
			// lowered by one before null is returned; for example, 2 becomes 1 for the next
			// lookup.
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "XNOR";

		public XNOR_Multi_Bool()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<bool>>();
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
				return Operands;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		public static XNOR_Multi_Bool __New()
		{
			return new XNOR_Multi_Bool();
		}
	}
}
