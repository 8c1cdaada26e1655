/*
 * Describes, as a syncable component, a two-input value node whose runtime type is
 * Mul_Float2_Float, with a float2 input A, a float input B and a float2 result. A and B are sync
 * references to outputs of other nodes. They are created in InitializeSyncMembers and exposed both
 * as node inputs, after the base inputs, and as sync members 3 and 4. TypedNodeInstance holds the
 * runtime node: Instantiate or AssociateInstanceInternal sets it, and ClearInstance empties it.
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
public class Mul_Float2_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{		public SyncRef<INodeValueOutput<float2>> A;
		// B, like A, refers to another node's float output rather than holding a float value
		// itself.
		public SyncRef<INodeValueOutput<float>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiate never replaces an existing instance, so ClearInstance must run before a
			// second call or this throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float mul_Float2_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float();
			TypedNodeInstance = mul_Float2_Float;
			// The instance stays stored even when the as cast to N yields null for the caller.
			return mul_Float2_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds an existing runtime node instead of creating one, replacing any current
			// instance without a check; any other type, including null, falls through to the
			// throw.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float2_Float)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The added 2 must match the two cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base is asked first; only when it returns null are 0 and 1 read as this class's
			// own inputs A and B.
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
				// For example, an index of 3 returns null here and leaves index at 1 for any later
				// lookup.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => new bool?(true);
		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// A and B stay null until this runs, and until then GetSyncMember returns null for
			// indices 3 and 4.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float2>>();
			B = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // The order is fixed: base members at 0 to 2, then A at 3 and B at 4; every other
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
public static Mul_Float2_Float __New()
{
    return new Mul_Float2_Float();
}
}
