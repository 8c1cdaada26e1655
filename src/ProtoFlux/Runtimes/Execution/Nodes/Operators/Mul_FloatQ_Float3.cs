/*
 * Describes, as a syncable component, a two-input value node whose runtime type is
 * Mul_FloatQ_Float3, with a floatQ input A, a float3 input B and a float3 result. A and B are sync
 * references to other nodes' outputs. They are created in InitializeSyncMembers and exposed both
 * as inputs following the base inputs and as sync members 3 and 4. TypedNodeInstance holds the
 * runtime node; Instantiate or AssociateInstanceInternal sets it, and ClearInstance clears it.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Mul")]
public class Mul_FloatQ_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{		public SyncRef<INodeValueOutput<floatQ>> A;
		// B refers to a float3 output and A to a floatQ output elsewhere in the graph.
		public SyncRef<INodeValueOutput<float3>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A repeat Instantiate throws, so an existing instance must be cleared with
			// ClearInstance first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3 mul_FloatQ_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3();
			TypedNodeInstance = mul_FloatQ_Float;
			// Because the instance is stored first, it is kept even if the as cast to N returns
			// null.
			return mul_FloatQ_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Adopts an existing runtime node and replaces any current instance without a check;
			// null or another type reaches the throw.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_FloatQ_Float3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 2 must match the number of cases GetInputInternal maps.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base lookup runs first; only a null result lets 0 and 1 select A and B.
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
				// For example, an index of 2 returns null here and leaves index 0 for any further
				// lookup.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => new bool?(true);
		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// The base is initialized first; until then A and B are null and sync members 3 and 4
			// return null.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<floatQ>>();
			B = new SyncRef<INodeValueOutput<float3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // Base members occupy 0 to 2, A is 3 and B is 4; any other index throws
            // ArgumentOutOfRangeException.
            return index switch
            {
                0 => persistent,
                1 => updateOrder,
                2 => EnabledField,
                3 => A,
                4 => B,
                _ => throw new ArgumentOutOfRangeException(),
            };
		}


// Gives a wrapper with no runtime node until one is instantiated or associated.
public static Mul_FloatQ_Float3 __New()
{
    return new Mul_FloatQ_Float3();
}
}
