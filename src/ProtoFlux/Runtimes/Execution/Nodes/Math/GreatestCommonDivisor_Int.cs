/*
 * Connects an engine-side component to one runtime GreatestCommonDivisor_Int node and exposes its
 * two int inputs, A and B. Instantiate or AssociateInstanceInternal stores the runtime node,
 * NodeInstance returns it and ClearInstance drops it. GetInputInternal numbers A and B after the
 * base inputs, and GetSyncMember numbers them after the three base members, so both tables grow
 * together when an input is added.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
	[Grouping("Core.Math.GreatestCommonDivisor")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class GreatestCommonDivisor_Int : ValueFunctionNode<ExecutionContext, int>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Only one runtime node is built per held instance; ClearInstance is needed before
			// another.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int();
			TypedNodeInstance = val;
			// When the node does not convert to N, null comes back while TypedNodeInstance keeps
			// it.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// A matching node replaces any held one without a check; a mismatched node throws and
			// changes nothing.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Int));
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Properties
		public override int NodeInputCount => base.NodeInputCount + 2;

		// Methods
		protected override ISyncRef GetInputInternal(ref int index) {
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			// With the base having claimed nothing, index 0 is A and 1 is B.
			switch (index) {
				case 0:
					return A;
				case 1:
					return B;
				default:
					// Indexes past B are lowered by this class's two inputs and null is returned;
					// for example, 3 becomes 1.
					index -= 2;
					return null;
			}
		}

		// Properties
		public override string NodeName => "GreatestCommonDivisor";

		// Fields
		public SyncRef<INodeValueOutput<int>> A;

		public SyncRef<INodeValueOutput<int>> B;

		// Constructors
		public GreatestCommonDivisor_Int() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// A and B are null before this, and both lookup methods return them, so it must run
			// first.
			A = new SyncRef<INodeValueOutput<int>>();
			B = new SyncRef<INodeValueOutput<int>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Base members fill 0 to 2, then A at 3 and B at 4; this order mirrors
			// GetInputInternal.
			switch (index) {
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return A;
				case 4:
					return B;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static GreatestCommonDivisor_Int __New() {
			return new GreatestCommonDivisor_Int();
		}
	}
}
