/*
 * These classes bind engine-side node components to typed XOR runtime nodes from the ProtoFlux
 * execution library. Each binding holds one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance releases it. Inputs are
 * SyncRef fields that can be reached two ways. GetInputInternal numbers them after whatever inputs
 * the base class reports, while GetSyncMember numbers them after three inherited members.
 * InitializeSyncMembers creates those SyncRef objects, so it must run before either lookup returns
 * them. The classes differ only in operand type, and in whether they take one vector (the
 * XorElements pair) or two operands A and B.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	/// <summary>
	/// Binding with a single bool3 input V and a bool output, so one vector goes in and one scalar
	/// comes out; it shares its Grouping with the bool4 variant below.
	/// </summary>
	[Grouping("Core.Operators.Bool.XorElements")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors")]
	public class XorElements_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		/// <summary>
		/// Refers to another node's bool3 output; the SyncRef object itself only exists after
		/// InitializeSyncMembers has run, so both input lookups return null for it before then.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>> V;

		/// <summary>
		/// Names the runtime type this binding wraps; it must match the type built in Instantiate
		/// and the type checked in AssociateInstanceInternal.
		/// </summary>
		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3);

		/// <summary>
		/// The private setter confines changes to Instantiate, AssociateInstanceInternal and
		/// ClearInstance, which together decide whether a runtime node is attached.
		/// </summary>
		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3 TypedNodeInstance { get; private set; }

		/// <summary>
		/// Untyped view of the same reference, so it is null whenever TypedNodeInstance is.
		/// </summary>
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the runtime node once per attachment; the guard stops a second call from
		/// silently replacing a live node until ClearInstance has run.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3();
			// The reference is stored before the cast below, so it stays set even when the cast
			// yields null because N is not compatible with the runtime type.
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		/// <summary>
		/// Unlike Instantiate, this does not check for an existing instance, so a matching node
		/// overwrites whatever was attached before.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			// On a type mismatch nothing is assigned, so the previously attached node, if any, is
			// kept.
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool3));
		}

		/// <summary>
		/// Drops only the reference held by this binding; afterwards Instantiate may be called
		/// again without throwing.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds one slot for V on top of the base class's inputs; it must agree with the number of
		/// indexes GetInputInternal answers.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 1;

		/// <summary>
		/// Walks a chain of owners through the ref index. The base answers first, and on a miss
		/// each level subtracts the number of inputs it owns. If the base reports no inputs, index
		/// 0 returns V, while index 3 returns null and leaves index at 2 for the caller.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// At this point the index has been rebased past the base class's inputs, so 0 refers
			// to this class's first input.
			if (index == 0)
			{
				return V;
			}
			// Subtracting this class's own input count keeps the index meaningful for whatever the
			// caller checks next.
			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		/// <summary>
		/// Display name for the node; it differs only in letter case from the "XOR" used by the
		/// two-operand classes.
		/// </summary>
		public override global::System.String NodeName => "Xor";

		/// <summary>
		/// The base runs first so that the inherited members exist before V is created;
		/// GetSyncMember hands out both.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>>();
		}

		/// <summary>
		/// The indexes are fixed: 0 to 2 are the inherited members and 3 is V. Any other value
		/// throws, including negative values. Reordering these cases changes which member every
		/// caller receives for a given index.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return V;
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory for the binding itself, as opposed to Instantiate, which builds the
		/// runtime node it wraps.
		/// </summary>
		public static XorElements_Bool3 __New()
		{
			return new XorElements_Bool3();
		}
	}
	/// <summary>
	/// Same shape as the bool3 variant, with a single bool4 input and a bool output.
	/// </summary>
	[Grouping("Core.Operators.Bool.XorElements")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors")]
	public class XorElements_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		/// <summary>
		/// Created in InitializeSyncMembers; null before that, like V in the bool3 variant.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>> V;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already attached; the stored reference is set even when the cast to
		/// N yields null.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		/// <summary>
		/// Replaces any attached node when the type matches; otherwise it throws and leaves the
		/// current one untouched.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XorElements_Bool4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 1;

		/// <summary>
		/// With no inputs from the base, index 0 resolves to V and anything higher returns null
		/// after one is subtracted.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			if (index == 0)
			{
				return V;
			}
			index -= 1;
			return null;
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "Xor";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			V = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>>();
		}

		/// <summary>
		/// Index 3 is V; indexes 0 to 2 are the inherited members, and any other index throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return V;
			default:
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static XorElements_Bool4 __New()
		{
			return new XorElements_Bool4();
		}
	}
	/// <summary>
	/// Two-operand binding over scalar bools, taking inputs A and B and producing a bool.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Bool : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
	{
		/// <summary>
		/// First operand; it is also the first input after the base class's inputs and sync member
		/// index 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> A;

		/// <summary>
		/// Second operand; it is the next input after A and sync member index 4.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-attachment guard as the other bindings; ClearInstance must run before a
		/// second call can succeed.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		/// <summary>
		/// Overwrites any existing attachment when the type matches and throws ArgumentException
		/// otherwise.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Two extra slots, one for A and one for B, matching the two cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// After the base misses, 0 resolves to A and 1 to B. If the base reports no inputs and the
		/// caller asks for 5, the method returns null and leaves index at 3.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				// Removes this class's two inputs from the index so an outer lookup continues from
				// the right position.
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		/// <summary>
		/// A is created before B; both are null until this method runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
		}

		/// <summary>
		/// Members 0 to 2 are inherited, 3 is A and 4 is B; any other index throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Creates a bare binding with no runtime node attached; Instantiate or
		/// AssociateInstanceInternal supplies one later.
		/// </summary>
		public static XOR_Bool __New()
		{
			return new XOR_Bool();
		}
	}
	/// <summary>
	/// Two-operand binding over bool2 values, with a bool2 output rather than a single bool.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.bool2>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool2>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool2>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// The guard throws when a node is attached, so a new instance requires ClearInstance
		/// first.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// Same rebasing as XOR_Bool: 0 is A and 1 is B, and misses subtract two.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool2>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool2>>();
		}

		/// <summary>
		/// Index 3 is A and index 4 is B; every other index throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static XOR_Bool2 __New()
		{
			return new XOR_Bool2();
		}
	}
	/// <summary>
	/// Two-operand binding over bool3 values, with a bool3 output.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.bool3>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// A second call without ClearInstance throws; the runtime node is stored before it is cast
		/// to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// Returns A for 0 and B for 1 once the base has missed, and otherwise subtracts two and
		/// returns null.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		/// <summary>
		/// Base members first, then A and B, which keeps the indexes used by GetSyncMember valid.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool3>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static XOR_Bool3 __New()
		{
			return new XOR_Bool3();
		}
	}
	/// <summary>
	/// Two-operand binding over bool4 values, with a bool4 output.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.bool4>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already attached; clearing the instance first allows a new one to be
		/// created.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Bool4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// Resolves 0 to A and 1 to B after the base class's inputs; any higher index is returned
		/// to the caller reduced by two.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.bool4>>();
		}

		/// <summary>
		/// The member order is persistent, updateOrder, EnabledField, A, B, so valid indexes run
		/// from 0 to 4.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static XOR_Bool4 __New()
		{
			return new XOR_Bool4();
		}
	}
	/// <summary>
	/// Two-operand binding over int values, with an int output; it uses the same input layout as
	/// the bool bindings.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
	{
		/// <summary>
		/// First int operand; it resolves from input index 0 after the base and from sync member
		/// index 3.
		/// </summary>
		public global::FrooxEngine.SyncRef<INodeValueOutput<int>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<int>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Same single-attachment rule: the existing node must be cleared before a new one can be
		/// created.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// If the base reports no inputs, indexes 0 and 1 give A and B, and index 2 returns null
		/// with index left at 0.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		/// <summary>
		/// A and B do not exist until this runs, so earlier lookups get null for both.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		public static XOR_Int __New()
		{
			return new XOR_Int();
		}
	}
	/// <summary>
	/// Two-operand binding over int2 values, with an int2 output.
	/// </summary>
	[Grouping("Core.Operators.XOR")]
	[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
	public class XOR_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int2>
	{
		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>> A;

		public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>> B;

		public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2 TypedNodeInstance { get; private set; }

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws when a node is attached and otherwise stores a new runtime node before casting it
		/// to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 2;

		/// <summary>
		/// Follows the same two-input rebasing as the other two-operand bindings.
		/// </summary>
		protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
		{
			global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
			}
		}

		public override bool? OverrideOverviewMode => true;

		public override global::System.String NodeName => "XOR";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>>();
			B = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.int2>>();
		}

		/// <summary>
		/// Indexes 3 and 4 map to A and B after the three inherited members; any other index
		/// throws.
		/// </summary>
		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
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
				throw new global::System.ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Returns a new, unattached binding; its sync members are created by
		/// InitializeSyncMembers.
		/// </summary>
		public static XOR_Int2 __New()
		{
			return new XOR_Int2();
		}
	}
}
