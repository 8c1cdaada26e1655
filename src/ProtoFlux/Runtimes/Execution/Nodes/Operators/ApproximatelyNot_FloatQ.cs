/*
 * Defines an engine component with a boolean output and the display name "!≈". It wraps a runtime
 * node that takes two floatQ operands and a float Epsilon. The input layout, sync member layout
 * and instance handling mirror the floatQ "≈" component. The three-argument Load runs the regular
 * load and then injects the same fixed float default into Epsilon.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.ApproximatelyNot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class ApproximatelyNot_FloatQ : ValueFunctionNode<ExecutionContext, bool>, IProtoFluxLegacyLoader
    {
        public SyncRef<INodeValueOutput<floatQ>> A;

		public SyncRef<INodeValueOutput<floatQ>> B;

		// This is input position 2 and sync member index 5, and it is the value that the
		// three-argument Load overwrites with the default.
		public SyncRef<INodeValueOutput<float>> Epsilon;

		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			Load(node, control);
			// This happens after Load(node, control) has finished, so Epsilon already exists and
			// has its loaded state when the injection runs.
			ProtoFluxHelper.InjectInputValue(Epsilon, 1.013279E-06f);
		}
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ approximatelyNot_FloatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ();
            TypedNodeInstance = approximatelyNot_FloatQ;
            return approximatelyNot_FloatQ as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ approximatelyNot_FloatQ)
            {
                TypedNodeInstance = approximatelyNot_FloatQ;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_FloatQ));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


		// Three inputs are added on top of the base count, and this must agree with the three
		// cases below.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs are matched first. For example, if the base returns null, an index of 0
			// then resolves to A.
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
			case 2:
				return Epsilon;
			default:
				// Subtracting 3 keeps the index relative for code that continues past this class's
				// inputs.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "!≈";

		public ApproximatelyNot_FloatQ()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// These creation steps line up with the GetSyncMember cases 3, 4 and 5.
			A = new SyncRef<INodeValueOutput<floatQ>>();
			B = new SyncRef<INodeValueOutput<floatQ>>();
			Epsilon = new SyncRef<INodeValueOutput<float>>();
		}

		// The order of persistent, updateOrder, EnabledField, A, B and Epsilon is positional, and
		// any other index throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Epsilon, 
			_ => throw new ArgumentOutOfRangeException(), 
		};

		#region GeneratedNew
		public static ApproximatelyNot_FloatQ __New()
		{
			return new ApproximatelyNot_FloatQ();
		}
		#endregion
	}
}
