/*
 * Describes, as a syncable component, a two-input value node whose runtime type is
 * Mul_Float4_Float, with a float4 input A, a float input B and a float4 result. A and B are sync
 * references to other nodes' outputs. They are created in InitializeSyncMembers and exposed both
 * as node inputs after the base inputs and as sync members 3 and 4. TypedNodeInstance holds the
 * runtime node, which Instantiate or AssociateInstanceInternal sets and ClearInstance resets.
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
public class Mul_Float4_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>
{		public SyncRef<INodeValueOutput<float4>> A;
		// B, like A, refers to another node's output, here a float, rather than storing a value.
		public SyncRef<INodeValueOutput<float>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second call throws until ClearInstance runs, so Instantiate never replaces an
			// instance.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float mul_Float4_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float();
			TypedNodeInstance = mul_Float4_Float;
			// The instance is stored before the as cast, so a null result for N still leaves it
			// set.
			return mul_Float4_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Adopts an existing runtime node, overwriting any current one without a check; null
			// or another type falls through to the throw.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4_Float)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The 2 here must match the two cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base input lookup comes first; only a null result lets 0 and 1 map to A and B.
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
				// For example, index 2 returns null here and becomes 0 for any later lookup.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => new bool?(true);
		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// The base members are set up first; before this, A and B are null and sync members 3
			// and 4 return null.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4>>();
			B = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // Positions are fixed: base members at 0 to 2, then A at 3 and B at 4; every other
            // index throws ArgumentOutOfRangeException.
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


// Returns a wrapper with no runtime node until Instantiate or AssociateInstanceInternal is called.
public static Mul_Float4_Float __New()
{
    return new Mul_Float4_Float();
}
}
