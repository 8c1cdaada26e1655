/*
 * Defines two engine components with a boolean output and the display name "≈". Each one wraps its
 * own runtime node and takes two operands plus an Epsilon input, either floatQ operands with a
 * float epsilon or doubleQ operands with a double epsilon. Inputs are addressed twice.
 * GetInputInternal uses input positions 0 to 2 counted after the base inputs. GetSyncMember uses
 * sync indices 3 to 5 counted after the three base members. Both classes also implement a
 * three-argument Load that runs the regular load and then injects a fixed default into Epsilon.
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
	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_FloatQ : ValueFunctionNode<ExecutionContext, bool>, IProtoFluxLegacyLoader
    {
        // This is input position 0 and sync member index 3. B follows at position 1 and index 4.
        public SyncRef<INodeValueOutput<floatQ>> A;

		public SyncRef<INodeValueOutput<floatQ>> B;

		// Epsilon is a plain float, while the operands are floatQ. It is input position 2 and sync
		// member index 5.
		public SyncRef<INodeValueOutput<float>> Epsilon;

		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			// The regular two-argument load runs first, so Epsilon has its loaded state before the
			// default value is injected into it.
			Load(node, control);
			ProtoFluxHelper.InjectInputValue(Epsilon, 1.013279E-06f);
		}
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ approximately_FloatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ();
            TypedNodeInstance = approximately_FloatQ;
            return approximately_FloatQ as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ approximately_FloatQ)
            {
                TypedNodeInstance = approximately_FloatQ;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_FloatQ));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


		// This must equal the number of cases that GetInputInternal handles below. If an input is
		// added or removed without updating this count, positions will be misaligned.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets the first chance to resolve the index. Only when it returns null
			// is the index treated as relative to this class's three inputs.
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
				// For an index past these inputs, 3 is subtracted before null is returned. For
				// example, index 5 leaves as 2, so the index stays relative for any code that
				// continues counting after this class.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "≈";

		public Approximately_FloatQ()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// These three creations match GetSyncMember indices 3, 4 and 5. Both must change
			// together.
			A = new SyncRef<INodeValueOutput<floatQ>>();
			B = new SyncRef<INodeValueOutput<floatQ>>();
			Epsilon = new SyncRef<INodeValueOutput<float>>();
		}

		// Indices 0 to 2 are the base members and 3 to 5 are this class's inputs. Any other index
		// throws ArgumentOutOfRangeException.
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
		public static Approximately_FloatQ __New()
		{
			return new Approximately_FloatQ();
		}
		#endregion
	}

	[Grouping("Core.Operators.Approximately")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class Approximately_DoubleQ : ValueFunctionNode<ExecutionContext, bool>, IProtoFluxLegacyLoader
    {
		public SyncRef<INodeValueOutput<doubleQ>> A;

		public SyncRef<INodeValueOutput<doubleQ>> B;

		// This is the double counterpart of the float epsilon and occupies the same positions:
		// input position 2 and sync member index 5.
		public SyncRef<INodeValueOutput<double>> Epsilon;

		public void Load(DataTreeDictionary node, LoadControl control, ElementMappingHandler onRemapped)
		{
			Load(node, control);
			// Runs after the regular load, like the float variant, but injects a double literal
			// into the double Epsilon input.
			ProtoFluxHelper.InjectInputValue(Epsilon, 1.0132789611816406E-06);
		}
        public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ approximately_DoubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ();
            TypedNodeInstance = approximately_DoubleQ;
            return approximately_DoubleQ as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ approximately_DoubleQ)
            {
                TypedNodeInstance = approximately_DoubleQ;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Approximately_DoubleQ));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }


		public override int NodeInputCount => base.NodeInputCount + 3;

		// This works the same way as the float variant. Base inputs are resolved first, then
		// positions 0, 1 and 2 map to A, B and Epsilon.
		protected override ISyncRef GetInputInternal(ref int index)
		{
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
				// Out-of-range indices are reduced by 3, matching the three entries that
				// NodeInputCount adds.
				index -= 3;
				return null;
			}
		}

		public override string NodeName => "≈";

		public Approximately_DoubleQ()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<INodeValueOutput<doubleQ>>();
			B = new SyncRef<INodeValueOutput<doubleQ>>();
			Epsilon = new SyncRef<INodeValueOutput<double>>();
		}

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
		public static Approximately_DoubleQ __New()
		{
			return new Approximately_DoubleQ();
		}
		#endregion
	}
}
