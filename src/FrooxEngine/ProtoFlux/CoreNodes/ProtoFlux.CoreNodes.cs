/*
 * Five data-model node classes follow, each for an asynchronous method proxy whose delegate takes
 * eight arguments and returns a Task. Each class differs only in which arguments come from value
 * outputs and which come from object outputs. A value output is used exactly where the type
 * parameter is constrained to unmanaged. Every class holds one runtime node in TypedNodeInstance,
 * which is set by Instantiate or AssociateInstanceInternal and reset by ClearInstance. Every class
 * numbers its inputs and sync members in the same way: inherited entries come first, then Arg0 to
 * Arg7.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Only T0, T1, T4 and T6 are unmanaged, so those four arguments connect through
	/// INodeValueOutput and the other four through INodeObjectOutput. This data-model class wraps
	/// the runtime node of the same name from the global FrooxEngine.ProtoFlux.CoreNodes namespace.
	/// </summary>
	[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Each ArgN field is a synced reference to the output that feeds argument N of the proxied
		/// method. Its interface kind must match T's constraint, as described on the class.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// Reports the runtime node type this data model builds, so it must name the same generic
		/// arguments as TypedNodeInstance.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>);

		/// <summary>
		/// Holds the single runtime node this data model is bound to. It is null until Instantiate
		/// or AssociateInstanceInternal runs, and null again after ClearInstance.
		/// </summary>
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// The existing binding is checked first. A second call without ClearInstance in between
		/// throws and keeps the current node.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00AC = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00AC;
			// The new node is stored before the cast. If N is not a type the node converts to, the
			// method returns null, but TypedNodeInstance stays set.
			return asyncMethodProxy_00AC as N;
		}

		/// <summary>
		/// Binds an existing runtime node instead of creating one. A node of any other type throws
		/// ArgumentException and leaves the previous binding untouched.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		/// <summary>
		/// Drops the binding so that Instantiate can be called again without throwing.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// The eight added inputs must stay in step with the eight cases in GetInputInternal.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// The base class is asked first and sees the index before this class does. Only when it
		/// returns null is the index, as the base left it, mapped onto Arg0 to Arg7.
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
				// Out of range, the index is reduced by this class's eight inputs and null is
				// returned, so a further lookup can continue counting. For example, an index of 10
				// becomes 2.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// The base members are created first, then one fresh SyncRef per argument. Each
		/// reference's interface type must match the corresponding field declaration.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// This is a fixed positional table. Indices 0 to 4 are inherited members, and argument k
		/// sits at index k + 5, so Arg7 is 12. Reordering the cases changes which member each index
		/// resolves to.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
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
				// Any index below 0 or above 12 throws rather than returning null.
				throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Static factory that returns a new, unbound data-model object, with TypedNodeInstance
		/// still null.
		/// </summary>
		public static AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T1, T4 and T6 are unmanaged here. Unlike the previous class, Arg0 is wired through an
	/// object output.
	/// </summary>
	[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Arg0 is an object output in this variant, and Arg1, Arg4 and Arg6 are value outputs.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// Must name the runtime type with the same eight generic arguments, or
		/// AssociateInstanceInternal would reject the nodes this type describes.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws if a node is already bound. Otherwise it creates, stores and returns the node
		/// cast to N, which is null when N does not fit.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00AD = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00AD;
			return asyncMethodProxy_00AD as N;
		}

		/// <summary>
		/// Accepts only the matching runtime type and throws ArgumentException for anything else,
		/// without changing the current binding.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		/// <summary>
		/// Resetting to null is what re-enables Instantiate.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// After the base lookup returns null, indices 0 to 7 select Arg0 to Arg7. For example, an
		/// index left at 4 returns Arg4.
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
				// Larger indices lose eight and return null, which matches the eight inputs added
				// by NodeInputCount.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Arg0 here is created as an object-output reference, matching its field type.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Same layout as the other classes: five inherited members, then Arg0 at index 5 through
		/// Arg7 at index 12, with every other index throwing.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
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
		/// Creates an unbound instance of this variant.
		/// </summary>
		public static AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T0, T4 and T6 are unmanaged, so Arg0, Arg4 and Arg6 use value outputs and Arg1 moves to
	/// an object output.
	/// </summary>
	[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Arg1 differs from the first class: it is an object output here because T1 carries no
		/// unmanaged constraint.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// Names the runtime type that Instantiate creates and AssociateInstanceInternal accepts.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Guards against double instantiation. ClearInstance must run before this can succeed a
		/// second time.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00AE = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00AE;
			return asyncMethodProxy_00AE as N;
		}

		/// <summary>
		/// A mismatched node type throws, and TypedNodeInstance keeps whatever it held before.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// The base class gets the first chance. Only a null from it lets the index reach the local
		/// switch.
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
				// An index of 8 or more becomes index minus 8 and yields null, so 9 turns into 1.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		/// <summary>
		/// Base members are set up before the eight argument references, with the same order as the
		/// field declarations.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Index 5 onward maps to the arguments in order. Changing this table changes which member
		/// each index refers to.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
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
		/// Factory for an unbound instance. Binding happens later through Instantiate or
		/// AssociateInstanceInternal.
		/// </summary>
		public static AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Only T4 and T6 are unmanaged, so this variant has two value-output arguments, the fewest of
	/// the five classes.
	/// </summary>
	[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T4 : unmanaged where T6 : unmanaged
	{
		/// <summary>
		/// Arg0 through Arg3 are all object outputs in this variant.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// The runtime node type, with the same type arguments as TypedNodeInstance.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Creates and binds a runtime node only when none is bound yet, then returns it as N, or
		/// null if the cast fails.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00AF = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00AF;
			return asyncMethodProxy_00AF as N;
		}

		/// <summary>
		/// Used when a runtime node already exists. Only this exact generic runtime type is
		/// accepted.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		/// <summary>
		/// Adds this class's eight argument inputs on top of the inherited count.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// Inherited inputs resolve first. The remaining index selects Arg0 to Arg7, or is reduced
		/// by 8 when it lies beyond them.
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

		/// <summary>
		/// Each reference is created with the interface kind that matches its type parameter's
		/// constraint.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Five inherited members occupy indices 0 to 4, so Arg3, for example, sits at index 8.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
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
		/// Returns a new data-model object with no runtime node bound.
		/// </summary>
		public static AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// T0 through T3 and T6 are unmanaged, so those five arguments use value outputs. T4, T5 and T7
	/// use object outputs.
	/// </summary>
	[global::FrooxEngine.GenericTypes((global::FrooxEngine.GenericTypesAttribute.Group)3)]
	[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
	{
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

		/// <summary>
		/// Arg4 is an object output here, unlike in the other four classes, because T4 lacks the
		/// unmanaged constraint in this variant.
		/// </summary>
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

		/// <summary>
		/// Ties this data model to the runtime node type of the same name and type arguments.
		/// </summary>
		public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get;
			private set;
		}

		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		/// <summary>
		/// Throws when already bound. The node is stored before the cast to N, so a failed cast
		/// still leaves it bound.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new global::System.InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_00B = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = asyncMethodProxy_00B;
			return asyncMethodProxy_00B as N;
		}

		/// <summary>
		/// Rejects any node that is not this exact runtime type, leaving the binding as it was.
		/// </summary>
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		/// <summary>
		/// For example, if the base lookup returns null and leaves the index at 7, Arg7 is
		/// returned. At 12 the index becomes 4 and null comes back.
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

		/// <summary>
		/// Creates five value-output references and three object-output references, in field order,
		/// after the inherited members.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		}

		/// <summary>
		/// Shares the same numbering as the other classes: inherited members 0 to 4, arguments 5 to
		/// 12, and an exception for anything else.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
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
		/// Static factory for an unbound instance of this final variant.
		/// </summary>
		public static AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_00B0<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
