/*
 * Describes, as a syncable component, a value node whose runtime type is Mul_Float3x3_Float3, with
 * a float3x3 input A, a float3 input B and a float3 result. The two sync references point at
 * outputs of other nodes. They are created in InitializeSyncMembers and exposed as inputs after
 * the base ones and as sync members 3 and 4. TypedNodeInstance tracks the runtime node;
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance clears it.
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
public class Mul_Float3x3_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{		public SyncRef<INodeValueOutput<float3x3>> A;
		// B refers to a float3 output elsewhere in the graph, and A to a float3x3 output.
		public SyncRef<INodeValueOutput<float3>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Throws on a second Instantiate until ClearInstance has emptied TypedNodeInstance.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3 mul_Float3x3_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3();
			TypedNodeInstance = mul_Float3x3_Float;
			// The new node is recorded first, so it is kept even if the as cast to N returns null.
			return mul_Float3x3_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Takes an existing runtime node and replaces any current one without a check; null or
			// any other type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3x3_Float3)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds exactly the two inputs handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first; when it returns null, 0 means A and 1 means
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
				// For example, an index of 4 returns null and leaves index 2 for the next lookup
				// step.
				index -= 2;
				return null;
			}
		}

		// The display name is a Latin x, and no OverrideOverviewMode is set here, so the base
		// value applies.
		public override string NodeName => "x";

		protected override void InitializeSyncMembers()
		{
			// Until this runs, A and B are null, so sync member indices 3 and 4 would return null.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float3x3>>();
			B = new SyncRef<INodeValueOutput<float3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // Fixed mapping: 0 to 2 are the base members and 3 and 4 are A and B; any other index
            // throws ArgumentOutOfRangeException.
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


// Returns a wrapper with no runtime node attached yet.
public static Mul_Float3x3_Float3 __New()
{
    return new Mul_Float3x3_Float3();
}
}
