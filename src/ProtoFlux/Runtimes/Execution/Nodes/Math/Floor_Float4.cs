/*
 * Wraps one runtime Floor_Float4 node for the engine and exposes its float4 input N.
 * TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal, read through
 * NodeInstance and emptied by ClearInstance. GetInputInternal asks the base first and falls
 * through to N, while GetSyncMember lists N after the three base members.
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
	public class Floor_Float4 : ValueFunctionNode<ExecutionContext, float4>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Refuses to build a second runtime node while one is held.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4();
			TypedNodeInstance = val;
			// A non-matching N gives null here, but the new node remains held.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// Any held node is replaced silently; another node type throws without changing it.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4 typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float4));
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
			// Index 0 after the base lookup is this class's first and only input.
			if (index == 0) {
				return N;
			}
			// For a slot beyond N, the index drops by one before null is returned, so 1 becomes 0.
			index--;
			return null;
		}

		// Properties
		public override string NodeName => "Floor";

		// Fields
		public SyncRef<INodeValueOutput<float4>> N;

		// Constructors
		public Floor_Float4() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// N is created here and is null before, so lookups must follow this call.
			N = new SyncRef<INodeValueOutput<float4>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Slots 0 to 2 are base members and 3 is N, matching the order set up in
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

		public static Floor_Float4 __New() {
			return new Floor_Float4();
		}
	}
}
