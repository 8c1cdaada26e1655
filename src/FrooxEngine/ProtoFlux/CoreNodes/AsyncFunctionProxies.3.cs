/*
 * Defines four data-model node classes, each describing one async function proxy with six to eight
 * typed arguments and one object result; they differ only in argument count and in which arguments
 * are unmanaged value types. Arguments constrained to unmanaged types are referenced as value
 * outputs and the rest as object outputs. Each class holds at most one runtime node in
 * TypedNodeInstance. Instantiate creates that node and refuses a second call,
 * AssociateInstanceInternal adopts an existing node of the exact type, and ClearInstance empties
 * the slot so Instantiate can run again. Input, output and sync-member lookups first defer to the
 * base class, then map the remaining indices onto the class's own fields in declaration order.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant in which T2, T4, T6 and T7 are unmanaged and arrive through value
    /// outputs, while T0, T1, T3 and T5 arrive through object outputs. The proxied delegate returns
    /// Task&lt;TResult&gt;.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
		/// <summary>
		/// Arg0 through Arg7 reference other nodes' outputs that supply the function's arguments in
		/// order. Each reference kind follows its type parameter's constraint, so T2 pairs with
		/// INodeValueOutput and T3 with INodeObjectOutput.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public SyncRef<INodeValueOutput<T7>> Arg7;
		/// <summary>
		/// This is an object output even when TResult is a value type, because TResult has no
		/// unmanaged constraint.
		/// </summary>
		public NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Names the runtime node type that Instantiate creates and AssociateInstanceInternal
		/// accepts. The global:: prefix keeps the name from resolving against the enclosing
		/// FrooxEngine.FrooxEngine namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A holder keeps one runtime node at a time, so ClearInstance must run before
			// Instantiate can be called again.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			// The as-cast yields null instead of throwing when N does not match, but
			// TypedNodeInstance stays set either way.
			return asyncObjectFunctionProxy_ as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only this exact generic instantiation is accepted. Unlike Instantiate, it replaces
			// any node already held, and a mismatched node throws while leaving the current one in
			// place.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The added 8 must match the number of local cases in GetInputInternal (Arg0 to Arg7), or
		/// lookups and the count would disagree.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class's inputs come first, so local arguments are only reached when the
			// base returns null.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Once the base returns null, index is read as a position among this class's
			// arguments: 0 yields Arg0 and 7 yields Arg7.
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// Out of range, the local count is subtracted so the caller keeps the leftover
				// index. For example, an incoming 10 leaves 2 and returns null.
				index -= 8;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Result is the only local output, so index 0 maps to it. Any other value is
			// decremented by one and null is returned, so an incoming 3 leaves 2.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// Inherited members are initialized before this class's fields, mirroring the order
			// GetSyncMember reports them.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Indices 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and 13 is Result.
			// Any other index throws ArgumentOutOfRangeException, and reordering fields changes
			// which member an index names.
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Arg7,
				13 => Result,
				_ => throw new global::System.ArgumentOutOfRangeException(),
			};
		}
    }
    /// <summary>
    /// Six-argument variant with T0, T1 and T4 unmanaged (value outputs) and T2, T3 and T5 as
    /// object outputs. It shares its name with the next two classes, and C# tells them apart by
    /// their number of type parameters.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
    {
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public NodeObjectOutput<TResult> Result;

		/// <summary>
		/// This is the type that Instantiate builds and AssociateInstanceInternal requires, here
		/// with six argument parameters.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// A second Instantiate without an intervening ClearInstance throws.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// An instance of the seven- or eight-argument class with the same name fails this test
			// and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The added 6 must equal the number of local cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// After the base is exhausted, 0 to 5 map to Arg0 to Arg5 in order.
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			default:
				// An incoming 8 leaves 2 for the caller and returns null.
				index -= 6;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Result is the single local output at index 0; other indices are reduced by one.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// Base members are set up first, matching their indices 0 to 4 in GetSyncMember.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Here Result sits at 11 because only six arguments follow the five inherited members.
			// Indices above 11 or below 0 throw.
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Result,
				_ => throw new global::System.ArgumentOutOfRangeException(),
			};
		}
    }
    /// <summary>
    /// Seven-argument variant with T0, T1, T4 and T6 unmanaged (value outputs) and T2, T3 and T5 as
    /// object outputs.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
    {
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Seven argument parameters plus TResult pick out this class's runtime counterpart among
		/// the same-named types.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Instantiate runs once per holder until ClearInstance resets it.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only a node with exactly these seven argument types and TResult is adopted.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The added 7 matches local cases 0 to 6 in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// After the base returns null, 6 maps to Arg6, the last local input.
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			default:
				// An incoming 7 leaves 0, which is the first index past this class's inputs.
				index -= 7;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Index 0 is Result; anything else is decremented by one and null is returned.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// Inherited members are created first, consistent with their low indices in
			// GetSyncMember.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// Arg0 to Arg6 occupy 5 to 11 and Result takes 12. Any other index throws
			// ArgumentOutOfRangeException.
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Result,
				_ => throw new global::System.ArgumentOutOfRangeException(),
			};
		}
    }
    /// <summary>
    /// Eight-argument variant with the same layout as the seven-argument class plus an unmanaged
    /// T7, which arrives through a value output.
    /// </summary>
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeObjectOutput<TResult> Result;

		/// <summary>
		/// Eight argument parameters plus TResult identify this runtime node type.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			// Guards against replacing a runtime node that was already created; ClearInstance must
			// come first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = asyncObjectFunctionProxy_;
			return asyncObjectFunctionProxy_ as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A mismatched node throws ArgumentException, and the exception text names the
			// expected type.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_)
			{
				TypedNodeInstance = asyncObjectFunctionProxy_;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The added 8 must stay in step with local cases 0 to 7 in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			// Local indices 0 to 7 return Arg0 to Arg7 in declaration order.
			switch (index)
			{
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// An incoming 12 leaves 4 and returns null.
				index -= 8;
				return null;
			}
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			// Result is the lone local output at index 0.
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			// Base initialization precedes Arg0 to Arg7 and Result, matching GetSyncMember's
			// ordering.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
		{
			// The mapping matches the first class's: Arg0 to Arg7 at 5 to 12 and Result at 13,
			// with other indices throwing.
			return index switch
			{
				0 => persistent,
				1 => updateOrder,
				2 => EnabledField,
				3 => Next,
				4 => Method,
				5 => Arg0,
				6 => Arg1,
				7 => Arg2,
				8 => Arg3,
				9 => Arg4,
				10 => Arg5,
				11 => Arg6,
				12 => Arg7,
				13 => Result,
				_ => throw new global::System.ArgumentOutOfRangeException(),
			};
		}
    }
}
