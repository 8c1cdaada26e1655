/*
 * Describes, as a syncable component, a value node whose runtime type is Mul_Float4x4_Float3, with
 * a float4x4 input A, a float3 input B and a float3 result. A and B are sync references to outputs
 * of other nodes. They are created in InitializeSyncMembers and exposed as inputs placed after the
 * base inputs and as sync members 3 and 4. TypedNodeInstance tracks the runtime node: it is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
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
public class Mul_Float4x4_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{		public SyncRef<INodeValueOutput<float4x4>> A;
		// B refers to a float3 output and A to a float4x4 output; both are references, not stored
		// values.
		public SyncRef<INodeValueOutput<float3>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws if an instance already exists, so ClearInstance must come first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3 mul_Float4x4_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3();
			TypedNodeInstance = mul_Float4x4_Float;
			// The instance is recorded before the as cast, so it stays set even when N does not
			// match and null is returned.
			return mul_Float4x4_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds a runtime node made elsewhere, replacing any current instance without
			// checking; null or a mismatched type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The extra 2 corresponds to cases 0 and 1 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its inputs first; only after a null result do 0 and 1 select A and
			// B.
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
				// For example, 5 returns null here and leaves index 3 for the next step of the
				// lookup.
				index -= 2;
				return null;
			}
		}

		// The display name is a Latin x, and with no OverrideOverviewMode here the base setting
		// applies.
		public override string NodeName => "x";

		protected override void InitializeSyncMembers()
		{
			// A and B are null before this runs, so GetSyncMember would hand back null for 3 and
			// 4.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4x4>>();
			B = new SyncRef<INodeValueOutput<float3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // Base members sit at 0 to 2, A at 3 and B at 4; any other index throws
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


// Creates a wrapper without a runtime node.
public static Mul_Float4x4_Float3 __New()
{
    return new Mul_Float4x4_Float3();
}
}
