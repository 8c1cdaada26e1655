/*
 * Links an engine-side component to one runtime GreatestCommonDivisor_Long node and carries its
 * two long inputs, A and B. The runtime node is set by Instantiate or AssociateInstanceInternal
 * and cleared by ClearInstance. GetInputInternal places A and B after the base inputs, and
 * GetSyncMember places them after the three base members. Keeping the input count, both lookup
 * tables and InitializeSyncMembers aligned is what lets position-based access reach the right
 * reference.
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
	public class GreatestCommonDivisor_Long : ValueFunctionNode<ExecutionContext, long>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Throws if a runtime node is already held, so creation happens at most once between
			// clears.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long();
			TypedNodeInstance = val;
			// The `as` cast gives null for an incompatible N; the created node stays recorded.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// Any current node is overwritten without the check Instantiate makes; a node of the
			// wrong type throws first.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Long));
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
			// After the base falls through, 0 selects A and 1 selects B.
			switch (index) {
				case 0:
					return A;
				case 1:
					return B;
				default:
					// Beyond B the index drops by two before returning null, so the caller sees
					// the remaining offset; 4 becomes 2.
					index -= 2;
					return null;
			}
		}

		// Properties
		public override string NodeName => "GreatestCommonDivisor";

		// Fields
		public SyncRef<INodeValueOutput<long>> A;

		public SyncRef<INodeValueOutput<long>> B;

		// Constructors
		public GreatestCommonDivisor_Long() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// Creates both references; until then A and B are null.
			A = new SyncRef<INodeValueOutput<long>>();
			B = new SyncRef<INodeValueOutput<long>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Three base members come first at 0 to 2, followed by A at 3 and B at 4.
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

		public static GreatestCommonDivisor_Long __New() {
			return new GreatestCommonDivisor_Long();
		}
	}
}
