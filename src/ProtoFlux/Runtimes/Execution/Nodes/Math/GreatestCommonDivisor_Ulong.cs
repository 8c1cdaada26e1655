/*
 * Attaches an engine-side component to one runtime GreatestCommonDivisor_Ulong node and holds its
 * two ulong inputs, A and B. TypedNodeInstance is set by Instantiate or AssociateInstanceInternal
 * and reset by ClearInstance. GetInputInternal first defers to the base, then maps the remaining
 * index onto A and B, and GetSyncMember lists them after the three base members. NodeInputCount
 * reports two more than the base to match.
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
	public class GreatestCommonDivisor_Ulong : ValueFunctionNode<ExecutionContext, ulong>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Only one runtime node is created at a time; ClearInstance must come before a second
			// call.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong();
			TypedNodeInstance = val;
			// An incompatible N makes this return null, though TypedNodeInstance keeps the new
			// node.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// This replaces any held node without checking; a node of a different type throws and
			// keeps the current one.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Ulong));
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
			// The base has claimed nothing, so 0 maps to A and 1 maps to B.
			switch (index) {
				case 0:
					return A;
				case 1:
					return B;
				default:
					// For later slots the two inputs are subtracted and null returned, so 5
					// becomes 3 for the caller to continue with.
					index -= 2;
					return null;
			}
		}

		// Properties
		public override string NodeName => "GreatestCommonDivisor";

		// Fields
		public SyncRef<INodeValueOutput<ulong>> A;

		public SyncRef<INodeValueOutput<ulong>> B;

		// Constructors
		public GreatestCommonDivisor_Ulong() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// Both references start null and are created here, ahead of any lookup.
			A = new SyncRef<INodeValueOutput<ulong>>();
			B = new SyncRef<INodeValueOutput<ulong>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Base members take 0 to 2; A is 3 and B is 4, in the order the fields are
			// initialized.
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

		public static GreatestCommonDivisor_Ulong __New() {
			return new GreatestCommonDivisor_Ulong();
		}
	}
}
