/*
 * Pairs an engine-side component with one runtime Floor_Float3 node and carries its float3 input
 * N. The instance is set by Instantiate or AssociateInstanceInternal and removed by ClearInstance.
 * N sits after the base inputs in GetInputInternal and after the three base sync members in
 * GetSyncMember, so both lookups shift it by what the base already owns.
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
	[Grouping("Core.Math.Floor")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
	public class Floor_Float3 : ValueFunctionNode<ExecutionContext, float3>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Creation is once per held instance; calling ClearInstance allows a fresh one.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3();
			TypedNodeInstance = val;
			// The `as` cast yields null when N does not match, though the instance is still
			// recorded.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// A held instance is overwritten with no check; a mismatched type throws and leaves it
			// as it was.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3 typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float3));
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Properties
		public override int NodeInputCount => base.NodeInputCount + 1;

		// Methods
		protected override ISyncRef GetInputInternal(ref int index) {
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			// By now index is relative to this class's inputs because the base claimed none of it.
			if (index == 0) {
				return N;
			}
			// Subtracting the one input tells the caller how far past N the slot lies, e.g. 3
			// becomes 2.
			index--;
			return null;
		}

		// Properties
		public override string NodeName => "Floor";

		// Fields
		public SyncRef<INodeValueOutput<float3>> N;

		// Constructors
		public Floor_Float3() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// Until this line N is null, and every lookup that returns it relies on this having
			// run.
			N = new SyncRef<INodeValueOutput<float3>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Members 0 to 2 come from the base and 3 is N; adding an input needs a new case here.
			switch (index) {
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return N;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static Floor_Float3 __New() {
			return new Floor_Float3();
		}
	}
}
