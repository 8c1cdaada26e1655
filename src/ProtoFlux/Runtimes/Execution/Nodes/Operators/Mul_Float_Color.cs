/*
 * Describes, as a syncable component, a two-input value node whose runtime type is
 * Mul_Float_Color, with a float input A, a color input B and a color result. A and B are sync
 * references to outputs of other nodes. They are created in InitializeSyncMembers and exposed both
 * as node inputs after the base inputs and as sync members 3 and 4. TypedNodeInstance holds the
 * runtime node: Instantiate or AssociateInstanceInternal sets it, and ClearInstance resets it to
 * null.
 */
using System;
using Elements.Core;
using Elements.Data;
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

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Mul")]
public class Mul_Float_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{		public SyncRef<INodeValueOutput<float>> A;
		// B refers to a color output and A to a float output; unlike the vector cases, the scalar
		// here is the first input.
		public SyncRef<INodeValueOutput<color>> B;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate throws until ClearInstance has run, so this never overwrites an
			// instance.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color mul_Float_Color = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color();
			TypedNodeInstance = mul_Float_Color;
			// The instance is stored before the as cast, so a null result for N still leaves it
			// set.
			return mul_Float_Color as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Binds a runtime node created elsewhere and replaces any current one without a check;
			// null or a wrong type throws ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + $"{typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Color)}");
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The base count plus 2 must stay aligned with cases 0 and 1 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base resolves its own inputs first; after a null result, 0 is A and 1 is B.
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
				// For example, 4 returns null here and leaves index 2 for the next lookup step.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => new bool?(true);
		public override string NodeName => "×";

		protected override void InitializeSyncMembers()
		{
			// A and B are null until this runs, so GetSyncMember returns null for 3 and 4 before
			// then.
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<float>>();
			B = new SyncRef<INodeValueOutput<color>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
            // The order is fixed: base members at 0 to 2, A at 3 and B at 4; any other index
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


// Returns a wrapper with no runtime node until Instantiate or AssociateInstanceInternal is called.
public static Mul_Float_Color __New()
{
    return new Mul_Float_Color();
}
}
