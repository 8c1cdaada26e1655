/*
 * Binds an engine-side component to exactly one runtime Floor_Float2 node and exposes that node's
 * single float2 input, N. Instantiate or AssociateInstanceInternal sets TypedNodeInstance,
 * NodeInstance reports it, and ClearInstance empties it. N is located by input position through
 * GetInputInternal, after the base inputs, and by sync member position through GetSyncMember,
 * after the three base members.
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
	public class Floor_Float2 : ValueFunctionNode<ExecutionContext, float2>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// A second call throws while an instance is held; ClearInstance must run first.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2();
			TypedNodeInstance = val;
			// If the instance does not convert to N, the caller gets null, yet TypedNodeInstance
			// stays set.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// Unlike Instantiate, this replaces a held instance without checking; a node of
			// another type keeps the old one and throws.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2 typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float2));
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
			// Once the base returns null, index counts from this class's inputs, so 0 means N.
			if (index == 0) {
				return N;
			}
			// Past N, the index is lowered by this class's one input and null returned; for
			// example, 2 becomes 1.
			index--;
			return null;
		}

		// Properties
		public override string NodeName => "Floor";

		// Fields
		public SyncRef<INodeValueOutput<float2>> N;

		// Constructors
		public Floor_Float2() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// N stays null until this runs, so input and member lookups need it first.
			N = new SyncRef<INodeValueOutput<float2>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Positions 0 to 2 are base members and 3 is N; keep this in step with
			// InitializeSyncMembers.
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

		public static Floor_Float2 __New() {
			return new Floor_Float2();
		}
	}
}
