/*
 * Wraps runtime operator nodes that take two values of type double, double2 or double2x2 plus a
 * tolerance input, and produce a bool. Each wrapper exposes three inputs in a fixed order: A, B
 * and then Epsilon. Epsilon is a scalar double in every variant, even when the operands are
 * vectors or matrices. The runtime node is created once by Instantiate or adopted by
 * AssociateInstanceInternal, and it is released by ClearInstance. Input offsets 0 to 2 and
 * sync-member indices 3 to 5 both follow the A, B, Epsilon order.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.ApproximatelyNot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class ApproximatelyNot_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> A;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> B;
		// Tolerance source, typed as a scalar double here and in the vector and matrix variants.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Epsilon;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiating twice without ClearInstance throws, so the recorded runtime node is
			// never silently replaced.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double();
			TypedNodeInstance = impl;
			// The node is recorded before the `as` cast. An N the runtime type cannot convert to
			// yields null, but TypedNodeInstance is set either way.
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// The adopted node must be exactly ApproximatelyNot_Double. Passing the Double2 or
			// Double2x2 runtime node throws ArgumentException and keeps the previous instance.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Three inputs beyond the base. Raising this count without adding a case below would make
		// GetInputInternal return null for the new offset.
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			// Worked case: after the base returns null, offset 2 returns Epsilon, while offset 4
			// is reduced by 3 to 1 and null is returned.
			switch (index) {
				case 0: return A;
				case 1: return B;
				case 2: return Epsilon;
				default:
					index -= 3;
					break;
			}
			return null;
		}

		// This class has no OverrideOverviewMode override, so the inherited value applies. Only
		// the display label is set here.
		public override string NodeName => "!≈";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Created after the base members, in the same A, B, Epsilon order that GetSyncMember
			// and GetInputInternal use.
			A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
			B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
			Epsilon = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// This does not call base: indices 0 to 2 are the inherited members named directly,
			// and 3 to 5 are the operands and tolerance.
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				case 5: return Epsilon;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	public static ApproximatelyNot_Double __New()
		{
			return new ApproximatelyNot_Double();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.ApproximatelyNot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class ApproximatelyNot_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> A;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> B;
		// Epsilon keeps the scalar double type while A and B carry double2 values, so the three
		// inputs are not all the same type.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Epsilon;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only ApproximatelyNot_Double2 is adopted; any other node, or null, ends in the
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			switch (index) {
				case 0: return A;
				case 1: return B;
				case 2: return Epsilon;
				default:
					// Offsets beyond Epsilon are reduced by three before null is returned, so 3
					// becomes 0.
					index -= 3;
					break;
			}
			return null;
		}

		public override string NodeName => "!≈";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
			B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
			Epsilon = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				case 5: return Epsilon;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	public static ApproximatelyNot_Double2 __New()
		{
			return new ApproximatelyNot_Double2();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.ApproximatelyNot")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
	public class ApproximatelyNot_Double2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		// Each operand is a whole double2x2 taken from a single upstream output, not separate
		// elements.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>> A;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>> B;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Epsilon;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2x2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2x2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2x2();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2x2 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double2x2));
		}

		public override void ClearInstance()
		{
			// Clearing keeps A, B and Epsilon as they are and drops only the runtime node
			// reference.
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 3;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			switch (index) {
				case 0: return A;
				case 1: return B;
				case 2: return Epsilon;
				default:
					index -= 3;
					break;
			}
			return null;
		}

		public override string NodeName => "!≈";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>>();
			B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2x2>>();
			Epsilon = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				// Epsilon sits last at index 5; index 6 and above, and negative indices, throw
				// ArgumentOutOfRangeException.
				case 5: return Epsilon;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	// Static factory that returns a wrapper with no runtime node; TypedNodeInstance stays null
	// until Instantiate or association.
	public static ApproximatelyNot_Double2x2 __New()
		{
			return new ApproximatelyNot_Double2x2();
		}
	}
}
