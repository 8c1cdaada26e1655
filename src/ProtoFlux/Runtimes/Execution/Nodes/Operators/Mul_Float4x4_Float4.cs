/*
 * Describes, as a syncable component, a value node whose runtime type is Mul_Float4x4_Float4, with
 * a float4x4 input A, a float4 input B and a float4 result. A and B are sync references to outputs
 * of other nodes. InitializeSyncMembers creates them, and they are exposed as inputs after the
 * base inputs and as sync members 3 and 4. TypedNodeInstance holds the runtime node, which
 * Instantiate or AssociateInstanceInternal sets and ClearInstance resets.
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
public class Mul_Float4x4_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>
{		public SyncRef<INodeValueOutput<float4x4>> A;
		// B refers to a float4 output and A to a float4x4 output of other nodes.
		public SyncRef<INodeValueOutput<float4>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Only one created instance is allowed; a repeat call throws until ClearInstance runs.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4 mul_Float4x4_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4();
			TypedNodeInstance = mul_Float4x4_Float;
			// The node is stored before the as cast, so it is kept even if the caller receives
			// null.
			return mul_Float4x4_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts an existing runtime node and silently replaces any current one; null or a
			// wrong type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float4x4_Float4)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the two inputs that GetInputInternal maps at 0 and 1.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs take precedence; when the base returns null, index 0 is A and 1 is B.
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
				// For example, index 3 returns null and leaves 1 for any later lookup.
				index -= 2;
				return null;
			}
		}

		// The display name is a Latin x, and no OverrideOverviewMode is given here, so the base
		// value is used.
		public override string NodeName => "x";

		protected override void InitializeSyncMembers()
		{
			// Before this call A and B are null, and sync members 3 and 4 would return null.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float4x4>>();
			B = new SyncRef<INodeValueOutput<float4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // The mapping is fixed: 0 to 2 are base members and 3 and 4 are A and B; other indices
            // throw ArgumentOutOfRangeException.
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


// Returns a wrapper with no runtime node attached.
public static Mul_Float4x4_Float4 __New()
{
    return new Mul_Float4x4_Float4();
}
}
