/*
 * Wraps runtime operator nodes that turn a bool2, bool3 or bool4 into a single bool. Each wrapper
 * takes one input, V, that references another node's vector output. A wrapper owns at most one
 * runtime node: Instantiate creates it once, AssociateInstanceInternal adopts an existing node of
 * exactly the matching type, and ClearInstance releases it. V starts null, so
 * InitializeSyncMembers must run before it is read. Index lookups place V after the inherited
 * entries, at input offset 0 and at sync-member index 3.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Bool.Any")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
	public class Any_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		// The only input, which is why NodeInputCount adds 1 and GetInputInternal has a single
		// case.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool2>> V;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool2);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool2 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against building a second runtime node while one is still recorded;
			// ClearInstance must run first.
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool2();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// An Any_Bool3 or Any_Bool4 node is rejected here even though it shares the grouping,
			// because the pattern matches only Any_Bool2.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool2 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool2));
		}

		public override void ClearInstance()
		{
			// Only the reference is dropped. Afterwards, Instantiate may build a new node or
			// AssociateInstanceInternal may adopt one.
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			// With one input, offset 0 is V. Any other offset is reduced by 1 (2 becomes 1, for
			// example) before null is returned.
			switch (index) {
				case 0: return V;
				default:
					index -= 1;
					break;
			}
			return null;
		}

		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "Any";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Runs after the base call, in the same order GetSyncMember lists: inherited members
			// first, then V.
			V = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool2>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// This does not call base: persistent, updateOrder and EnabledField are listed by
			// hand, so a new member would take index 4, ahead of the default throw.
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return V;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	public static Any_Bool2 __New()
		{
			return new Any_Bool2();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Bool.Any")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
	public class Any_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		// Same shape as Any_Bool2 but with a bool3 source; the output is still one bool.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool3>> V;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool3);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool3 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool3();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			// Only Any_Bool3 is accepted; a node of either other width ends in the
			// ArgumentException.
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool3 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			switch (index) {
				case 0: return V;
				default:
					index -= 1;
					break;
			}
			return null;
		}

		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "Any";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			V = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool3>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return V;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	// Static factory that returns a wrapper with no runtime node attached; TypedNodeInstance stays
	// null until Instantiate or association.
	public static Any_Bool3 __New()
		{
			return new Any_Bool3();
		}
	}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[Grouping("Core.Operators.Bool.Any")]
	[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
	public class Any_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
		// The bool4 variant; apart from the element type, every member matches the two wrappers
		// above.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool4>> V;
		
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool4);
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool4 TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var impl = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool4();
			TypedNodeInstance = impl;
			return impl as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool4 impl) {
				this.TypedNodeInstance = impl;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Any_Bool4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef result = base.GetInputInternal(ref index);
			if (result != null) return result;
			switch (index) {
				case 0: return V;
				default:
					// Offsets past V are reduced by one, so offset 3 leaves as 2 and null is
					// returned.
					index -= 1;
					break;
			}
			return null;
		}

		public override bool? OverrideOverviewMode => true;
		public override string NodeName => "Any";

protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			V = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.bool4>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index) {
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				// Index 3 is the last valid one; 4 and above, and any negative index, throw
				// ArgumentOutOfRangeException.
				case 3: return V;
				default: throw new ArgumentOutOfRangeException();
			}
		}
	public static Any_Bool4 __New()
		{
			return new Any_Bool4();
		}
	}
}
