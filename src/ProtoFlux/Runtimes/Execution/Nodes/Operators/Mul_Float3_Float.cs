/*
 * Describes, as a syncable component, a two-input value node whose runtime type is
 * Mul_Float3_Float, with a float3 input A, a float input B and a float3 result. A and B are sync
 * references to other nodes' outputs. They are created in InitializeSyncMembers and exposed both
 * as inputs placed after the base inputs and as sync members 3 and 4. TypedNodeInstance holds the
 * runtime node; it is set by Instantiate or AssociateInstanceInternal and reset to null by
 * ClearInstance.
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
public class Mul_Float3_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{		public SyncRef<INodeValueOutput<float3>> A;
		// B, like A, refers to a float output of another node and holds no value of its own.
		public SyncRef<INodeValueOutput<float>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate throws until ClearInstance has reset the instance, so this
			// method never overwrites one.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float mul_Float3_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float();
			TypedNodeInstance = mul_Float3_Float;
			// The instance is stored before the as cast, so it is kept even if the cast to N gives
			// null.
			return mul_Float3_Float as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Adopts an already created runtime node and overwrites any current instance without
			// checking; a null or wrongly typed node reaches the throw below.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float3_Float)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The base count plus 2 must stay in step with cases 0 and 1 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are resolved first; a null result hands the lookup to A and B at 0 and
			// 1.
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
				// For example, 3 lands here, returns null and leaves index 1 for whatever
				// continues the lookup.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => new bool?(true);
		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// The base members are created first; A and B are null before this runs, so
			// GetSyncMember would return null for them.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float3>>();
			B = new SyncRef<INodeValueOutput<float>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // Indices 0 to 2 are the base members and 3 and 4 are A and B; any other index throws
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


// Creates a bare wrapper, and no runtime node exists until Instantiate or
// AssociateInstanceInternal runs.
public static Mul_Float3_Float __New()
{
    return new Mul_Float3_Float();
}
}
