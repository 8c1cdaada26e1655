/*
 * Wraps two runtime operator nodes that each take a pair of ulong3 or ulong4 values and produce a
 * float. Each wrapper exposes its inputs A and B as synchronized references to other nodes' value
 * outputs. A wrapper holds at most one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing node of the exact type, and ClearInstance drops it
 * so either can run again. Input lookup and sync-member lookup both place A and then B after the
 * entries that come from the base class.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Angle")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Angle_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
		// First operand source, a reference to another node's ulong3 output. It stays null until
		// InitializeSyncMembers assigns it.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> A;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>> B;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Makes instantiation one-shot: a second call without ClearInstance in between throws
			// instead of replacing the node already in use.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong3();
			TypedNodeInstance = impl;
			// The instance is stored before the cast, so if N does not fit the runtime type, the
			// caller gets null while TypedNodeInstance is still set.
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only the exact runtime type passes the pattern. Any other node, and null, reaches
			// the ArgumentException and leaves the current instance unchanged.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong3 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		// Adds two to the base count, matching the two cases GetInputInternal answers.
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			// The base sees index first by ref. When it returns null, the switch reads index as an
			// offset into this class's inputs: 1 gives B, while 5 drops by 2 to 3 and null is
			// returned.
			switch (index) {
				case 0: return A;
				case 1: return B;
				default:
					index -= 2;
					break;
			}
			return null;
		}

		public override bool? OverrideOverviewMode => true;
		// The markup tags put a smaller "(angle)" caption on a second line under the degree sign.
		public override string NodeName => "°<br><size=25%>(angle)";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
			B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong3>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// This does not call base; the three inherited members are listed by hand, so A is 3,
			// B is 4, and anything else throws.
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	public static Angle_Ulong3 __New()
		{
			return new Angle_Ulong3();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Angle")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
	public class Angle_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
		// Same layout as Angle_Ulong3, but both operands carry ulong4 values; the output is still
		// a float.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>> A;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>> B;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong4();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong4 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Angle_Ulong4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 2;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			switch (index) {
				case 0: return A;
				case 1: return B;
				default:
					index -= 2;
					break;
			}
			return null;
		}

		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "°<br><size=25%>(angle)";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>>();
			B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.ulong4>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return A;
				case 4: return B;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	// Static factory that returns a wrapper with no runtime node; TypedNodeInstance stays null
	// until Instantiate or association.
	public static Angle_Ulong4 __New()
		{
			return new Angle_Ulong4();
		}
	}
}
