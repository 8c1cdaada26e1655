/*
 * Connects a runtime node of the same type to synced engine data, with a variable-length list of
 * uint2 output references as its input. TypedNodeInstance holds the runtime node, set either by
 * Instantiate creating one or by AssociateInstanceInternal adopting one, and cleared by
 * ClearInstance. Operands exists only after InitializeSyncMembers runs, so lookups through
 * GetSyncMember or GetInputListInternal depend on that call.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using SkyFrost.Base;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	[Grouping("Core.Operators.MultiXNOR")]
	public class XNOR_Multi_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint2>
	{
		// Each entry refers to an output producing a uint2 and counts as one operand.
		public SyncRefList<INodeValueOutput<uint2>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Refuses to overwrite a held instance; ClearInstance resets this so Instantiate can
			// run again.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2 xNOR_Multi_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2();
			TypedNodeInstance = xNOR_Multi_Uint;
			return xNOR_Multi_Uint as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Unlike Instantiate, this replaces any instance already held without a check.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2 xNOR_Multi_Uint)
			{
				TypedNodeInstance = xNOR_Multi_Uint;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Uint2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			// The base consumes its own list slots first, so the index seen here is relative to
			// this class.
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			// Subtracting one accounts for Operands; for example an index of 3 with no base lists
			// comes back as 2.
			index--;
			return null;
		}

		public override string NodeName => "XNOR";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<uint2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// Fixed order: persistent, updateOrder, EnabledField, then Operands at 3; anything
			// else throws.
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

		public static XNOR_Multi_Uint2 __New()
		{
			// Makes an empty wrapper with no runtime node attached.
			return new XNOR_Multi_Uint2();
		}
	}
}
