/*
 * Declares five wrappers, each pairing a synced component with one runtime async-method-proxy node
 * of the same name whose delegate takes eight arguments and returns a Task. Each wrapper holds
 * eight SyncRef inputs, one per delegate argument. The classes differ only in which arguments link
 * to value outputs (the parameters constrained to unmanaged) and which link to object outputs; T6
 * is a value input in all five. A wrapper gets its node from Instantiate or adopts one through
 * AssociateInstanceInternal, and ClearInstance drops it so another can be set. Input lookups ask
 * the base class first and then fall through to the eight arguments, while GetSyncMember lists the
 * base members ahead of Arg0 to Arg7.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
#pragma warning disable CS0108
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// T2 and T6 are the parameters constrained to unmanaged, so they link to value outputs and the
	/// other six link to object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Link to the node output that supplies the first delegate argument; Arg0 through Arg7
		/// follow the delegate's parameter order T0 through T7.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		/// <summary>
		/// Uses INodeValueOutput rather than INodeObjectOutput, matching the unmanaged constraint
		/// on T2.
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// The runtime node this wrapper stands for is the same-named class in the global
		/// FrooxEngine.ProtoFlux.CoreNodes namespace, not this nested one.
		/// </summary>
		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
		/// NodeInstance exposes the same object as an untyped INode.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates and records exactly one node, and a second call before ClearInstance throws. The
		/// result is cast with as, so if N is a type the node cannot convert to, the caller gets
		/// null while the node stays recorded.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00BB = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00BB;
			return asyncMethodProxy_00BB as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Accepts only this exact generic node type with the same type arguments. Anything
			// else throws before assignment, so the instance already held is left unchanged.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds the eight argument inputs after however many inputs the base class declares.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class gets the first chance at the index, and a non-null result is returned
			// as is. Otherwise the switch reads index as counted from Arg0.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			// Past the last argument, the index is reduced by eight and null is returned, so a
			// caller can carry on the lookup from its own first input; for example, a remaining
			// index of 10 comes back as 2.
			default:
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_00BB()
		{
		}

		/// <summary>
		/// Base members are created first, then the eight argument references in parameter order.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			// The member order is fixed: 0 to 4 are the base's persistent, updateOrder,
			// EnabledField, Next and Method, and 5 to 12 map to Arg0 to Arg7, so index 7 gives
			// Arg2. Reordering the cases changes which member each index addresses.
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			// Any index outside 0 to 12 throws.
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory that returns a fresh wrapper through the parameterless constructor.
		/// </summary>
		public static AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Same shape as the wrapper above, but here T0, T1 and T6 are unmanaged and link to value
	/// outputs, while the other five link to object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Value-output link for the first argument, because T0 is unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		/// <summary>
		/// Value-output link, because T1 is unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already held. Otherwise it creates one, stores it and returns it
		/// cast to N.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00BC = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00BC;
			return asyncMethodProxy_00BC as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Adopts an existing node only when its exact generic type matches; otherwise it
			// throws and keeps the current instance.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Returns the base input first. After that, indices 0 to 7 map to Arg0 to Arg7, and larger
		/// ones are reduced by eight with null returned.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_00BC()
		{
		}

		/// <summary>
		/// The argument references must exist before GetSyncMember or GetInputInternal hands them
		/// out, and they are created here after the base members.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Index 5 is Arg0 and index 12 is Arg7; indices 0 to 4 stay on the base members, and any
		/// other index throws.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory returning a new, not yet instantiated wrapper.
		/// </summary>
		public static AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00BC<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T1 and T6 are unmanaged here, so Arg1 and Arg6 are the value inputs and the rest are
	/// object inputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T6 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		/// <summary>
		/// Value-output link for the second argument, because of the unmanaged constraint on T1.
		/// </summary>
		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Single-instance rule: a held node makes this throw, so call ClearInstance first to
		/// replace it.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00BD = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00BD;
			return asyncMethodProxy_00BD as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// A node of any other type, including the same class with different type arguments,
			// fails this check and throws.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Eight inputs beyond the base class's count; this must match the eight cases in
		/// GetInputInternal below.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// A non-null base result ends the lookup; a null result means the index lies past the
			// base inputs.
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
			// Example: a remaining index of 9 returns null and leaves 1 for the next lookup.
			default:
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_00BD()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Slots 0 to 4 are base members and 5 to 12 are the arguments in order; index 11 gives
		/// Arg6.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory returning a new wrapper with no node attached.
		/// </summary>
		public static AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00BD<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// T0 and T6 carry the unmanaged constraint, which gives value inputs at Arg0 and Arg6.
	/// </summary>
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	[GenericTypes((GenericTypesAttribute.Group)3)]
	public class AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Value-output link for the first argument, because T0 is unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates the typed node once and records it; a repeat call throws until ClearInstance
		/// resets the reference.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00BE = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00BE;
			return asyncMethodProxy_00BE as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Type check on the exact generic node; a mismatch throws ArgumentException naming the
			// expected type.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Delegates to the base class first and then maps the remaining indices 0 to 7 onto the
		/// argument references.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
				// Lowering the index by eight keeps the count relative for any lookup that
				// continues past this class's inputs.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_00BE()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Index 4 is Method and index 5 is Arg0, so the argument slots always follow the base
		/// members.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory returning a new wrapper; no node is created until Instantiate is called.
		/// </summary>
		public static AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00BE<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T6 is unmanaged, so Arg6 is the single value input and the remaining seven are object
	/// inputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T6 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeObjectOutput<T2>> Arg2;

		public SyncRef<INodeObjectOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeObjectOutput<T5>> Arg5;

		/// <summary>
		/// The one value-output link in this class.
		/// </summary>
		public SyncRef<INodeValueOutput<T6>> Arg6;

		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Holds at most one node; a second call throws instead of replacing it.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00BF = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00BF;
			return asyncMethodProxy_00BF as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			// Only an instance of the exact matching node type is stored.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		/// <summary>
		/// Dropping the reference allows a later Instantiate or AssociateInstanceInternal to
		/// succeed.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Base inputs come first, then Arg0 to Arg7 in parameter order; any index beyond them
		/// returns null after being reduced by eight.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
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
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_00BF()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// The same thirteen-slot order as the other wrappers: base members at 0 to 4 and the
		/// arguments at 5 to 12, with anything else throwing.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return base.persistent;
			case 1:
				return base.updateOrder;
			case 2:
				return base.EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Factory returning a fresh wrapper through the parameterless constructor.
		/// </summary>
		public static AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
