/*
 * Ties an engine-side component to one runtime InverseLerp_Color node and exposes three color
 * inputs: From, To and Value. Instantiate or AssociateInstanceInternal stores the runtime node,
 * NodeInstance returns it and ClearInstance removes it. GetInputInternal numbers the three inputs
 * after the base inputs, and GetSyncMember numbers them after the three base members, at 3, 4 and
 * 5. NodeInputCount adds three, so all these tables must change together if an input is added.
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
	[Grouping("Core.Math.InverseLerp")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
	public class InverseLerp_Color : ValueFunctionNode<ExecutionContext, color>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Creation is refused while a runtime node is held, which makes it one per clear.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color();
			TypedNodeInstance = val;
			// The node comes back as null when it does not convert to N, but it remains stored.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// A held node is replaced with no check; any other node type throws and leaves it
			// unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.InverseLerp_Color));
		}

		public override void ClearInstance() {
			TypedNodeInstance = null;
		}

		// Properties
		public override int NodeInputCount => base.NodeInputCount + 3;

		// Methods
		protected override ISyncRef GetInputInternal(ref int index) {
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null) {
				return input;
			}
			// Once the base falls through, 0 is From, 1 is To and 2 is Value.
			switch (index) {
				case 0:
					return From;
				case 1:
					return To;
				case 2:
					return Value;
				default:
					// Past Value the index drops by the three inputs and null is returned; for
					// example, 4 becomes 1, the second slot after this class.
					index -= 3;
					return null;
			}
		}

		// Properties
		public override string NodeName => "Inverse Lerp";

		// Fields
		public SyncRef<INodeValueOutput<color>> From;

		public SyncRef<INodeValueOutput<color>> To;

		public SyncRef<INodeValueOutput<color>> Value;

		// Constructors
		public InverseLerp_Color() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// All three references are null until created here, and both lookup methods return
			// them.
			From = new SyncRef<INodeValueOutput<color>>();
			To = new SyncRef<INodeValueOutput<color>>();
			Value = new SyncRef<INodeValueOutput<color>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Base members occupy 0 to 2, then From, To and Value take 3 to 5 in declaration
			// order.
			switch (index) {
				case 0:
					return persistent;
				case 1:
					return updateOrder;
				case 2:
					return EnabledField;
				case 3:
					return From;
				case 4:
					return To;
				case 5:
					return Value;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static InverseLerp_Color __New() {
			return new InverseLerp_Color();
		}
	}
}
