/*
 * Joins an engine-side component to one runtime GreatestCommonDivisor_Uint node and exposes its
 * two uint inputs, A and B. Instantiate creates the runtime node, AssociateInstanceInternal adopts
 * an existing one, ClearInstance releases it, and NodeInstance reads it back. The inputs follow
 * the base inputs in GetInputInternal and the three base sync members in GetSyncMember, and
 * NodeInputCount adds exactly those two.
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
	public class GreatestCommonDivisor_Uint : ValueFunctionNode<ExecutionContext, uint>
	{
		// Properties
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		// Methods
		public override N Instantiate<N>() {
			// Guards against building a second runtime node while one is held; clear it first.
			if (TypedNodeInstance != null) {
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint();
			TypedNodeInstance = val;
			// If N does not fit the node, the caller receives null, but the node is still stored.
			return val as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
			// A held node is replaced with no check; a node of any other type throws and leaves
			// the field as it was.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint typedNode) {
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.GreatestCommonDivisor_Uint));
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
			// Index is now local to this class: 0 is A and 1 is B.
			switch (index) {
				case 0:
					return A;
				case 1:
					return B;
				default:
					// Out-of-range indexes lose this class's two inputs and yield null; 2 becomes
					// 0, meaning the first slot after B.
					index -= 2;
					return null;
			}
		}

		// Properties
		public override string NodeName => "GreatestCommonDivisor";

		// Fields
		public SyncRef<INodeValueOutput<uint>> A;

		public SyncRef<INodeValueOutput<uint>> B;

		// Constructors
		public GreatestCommonDivisor_Uint() {
		}

		// Methods
		protected override void InitializeSyncMembers() {
			base.InitializeSyncMembers();
			// Until these run, A and B are null and both lookups would hand back null.
			A = new SyncRef<INodeValueOutput<uint>>();
			B = new SyncRef<INodeValueOutput<uint>>();
		}

		public override ISyncMember GetSyncMember(int index) {
			// Base members hold 0 to 2, A is 3 and B is 4; change this together with
			// InitializeSyncMembers.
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

		public static GreatestCommonDivisor_Uint __New() {
			return new GreatestCommonDivisor_Uint();
		}
	}
}
