/*
 * Declares data-model wrappers for async method proxy nodes, each typed by a Func delegate of
 * seven or eight arguments that returns a Task, with one synced reference per argument. An
 * argument whose type parameter is constrained to unmanaged is wired to a value output, and the
 * others to an object output, so the classes differ only in arity and in which positions are
 * object arguments. Each wrapper creates or adopts a runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes and holds it in TypedNodeInstance until ClearInstance.
 * InitializeSyncMembers must run before lookups, because it creates the argument references that
 * GetInputInternal hands out after the base inputs and GetSyncMember numbers after the base's five
 * members.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant: T4 and T6 have no unmanaged constraint and are read from object
	/// outputs, while T0–T3 and T5 are read from value outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		// Points at the node output that supplies the delegate's first argument. The field stays
		// null until InitializeSyncMembers assigns it.
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		// Because T4 is not constrained to unmanaged, it cannot use INodeValueOutput here and is
		// taken from an object output instead.
		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		// The global:: prefix is required. Inside this namespace, FrooxEngine.ProtoFlux.CoreNodes
		// would resolve to FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, and so to this wrapper
		// class rather than to the runtime node of the same name.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>);

		// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
		// NodeInstance exposes the same object through the untyped INode interface.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// A wrapper creates at most one node. A second call throws until ClearInstance has run,
		// which keeps an existing node from being silently replaced.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = typedInstance;
			// The node is stored before the cast. If N is not a type the node converts to, the
			// caller gets null while TypedNodeInstance still holds the new node.
			return typedInstance as N;
		}

		// Binds a node that already exists instead of creating one. Unlike Instantiate, this does
		// not check for a current instance, so a matching node simply overwrites it.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			// Any node of another type, including another arity or argument layout of this proxy,
			// is rejected, and the current instance is left unchanged.
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>));
		}

		// After this call Instantiate can run again without throwing.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds the seven argument inputs to whatever the base class exposes, so this count must
		// match the seven cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;

		// The index is shared along the class chain. The base class answers first, and this method
		// then treats the remaining index as counting from Arg0.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			// A non-null result means the index fell inside the base class's inputs, so the
			// arguments are not consulted.
			if (input != null)
			{
				return input;
			}
			// Example: if the index left after the base lookup is 4, this returns Arg4, the T4
			// object output.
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
				// Out-of-range indexes are reduced by this class's seven inputs before null is
				// returned. For example, a remaining index of 9 leaves 2 for any further lookup
				// that continues the count.
				index -= 7;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_0050()
		{
		}

		// The base members must be created first, because GetSyncMember addresses them at indexes
		// 0–4 ahead of the arguments.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Each argument gets its own new SyncRef. Skipping one would leave that field null for
			// both GetInputInternal and GetSyncMember.
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}

		// Indexes 0–4 are the inherited members, and ArgK sits at K+5. Inserting or reordering an
		// entry shifts every later index for any code that addresses members by number. An index
		// above 11 throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Static factory that builds the wrapper, not the runtime node. The node comes only from
		// Instantiate or AssociateInstanceInternal.
		public static AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument variant with the same layout as the seven-argument one plus an unmanaged T7,
	/// which is read from a value output.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		// The extra eighth argument, read from a value output because T7 is constrained to
		// unmanaged.
		public SyncRef<INodeValueOutput<T7>> Arg7;

		// The global:: prefix keeps this typeof from resolving to the wrapper itself, because both
		// types share the same name and the same eight type parameters.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws if a node is already held. Call ClearInstance first to rebuild.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = typedInstance;
			return typedInstance as N;
		}

		// Accepts only the eight-argument node. A seven-argument node of the same name fails the
		// pattern match and throws.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight argument inputs follow the base inputs, one for each case in GetInputInternal
		// below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Example: a remaining index of 7 returns Arg7, and an index of 8 falls to the default
			// branch, which reduces it to 0 and returns null.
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

		public AsyncMethodProxy_0050()
		{
		}

		// Base members come first, then all eight argument references.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}

		// Same numbering as the seven-argument class, extended by Arg7 at index 12. Index 13 and
		// above throw.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};

		public static AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant in which T0, T4 and T6 are object arguments and T1–T3 and T5 are
	/// value arguments.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		// The first argument is taken from an object output here, which distinguishes this class
		// from AsyncMethodProxy_0050.
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates the matching runtime node once. A repeat call without ClearInstance throws
		// InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = typedInstance;
			return typedInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The count stays at seven even though the argument kinds differ from
		// AsyncMethodProxy_0050, because every argument still takes exactly one input.
		public override int NodeInputCount => base.NodeInputCount + 7;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			// Position maps directly to argument: a remaining index of 0 returns the object-output
			// Arg0, and indexes from 7 upward are reduced by 7 and yield null.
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
				index -= 7;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_0051()
		{
		}

		// The order of creation matches the argument kinds declared above. Arg0, Arg4 and Arg6 are
		// object-output references.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}

		// Arg0 is at index 5 here as well, so member numbering does not depend on which arguments
		// are object outputs.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};

		public static AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Eight-argument variant: T0, T4 and T6 are object arguments, and T1–T3, T5 and T7 are value
	/// arguments.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		// The eighth argument comes from a value output because T7 is constrained to unmanaged.
		public SyncRef<INodeValueOutput<T7>> Arg7;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Throws while a node is held. ClearInstance must come first.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = typedInstance;
			return typedInstance as N;
		}

		// Overwrites any held node with a matching one and rejects every other type with
		// ArgumentException.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Base inputs plus eight argument inputs, which must stay in step with the switch below.
		public override int NodeInputCount => base.NodeInputCount + 8;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
				// Removes this class's eight inputs from an out-of-range index before returning
				// null.
				index -= 8;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_0051()
		{
		}

		// Base members first, then eight references whose kinds mirror the field declarations.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}

		// Arguments occupy indexes 5–12 after the five inherited members. Anything outside 0–12
		// throws.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};

		public static AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0051<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Seven-argument variant in which T1, T4 and T6 are object arguments, while T0, T2, T3 and T5
	/// are value arguments.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		// The second argument is taken from an object output, because T1 carries no unmanaged
		// constraint in this class.
		public SyncRef<INodeObjectOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeObjectOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeObjectOutput<T6>> Arg6;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates and records a new runtime node, or throws when one is already held.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			var typedInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = typedInstance;
			return typedInstance as N;
		}

		// Accepts only this class's own runtime node type. Any other node throws ArgumentException
		// and leaves TypedNodeInstance unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 7;

		// The inherited inputs are looked up first. Only when the base returns null is the index
		// matched against Arg0–Arg6.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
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
			// Example: a remaining index of 10 becomes 3 and null is returned, because this class
			// has no input at that position.
			default:
				index -= 7;
				return null;
			}
		}

		public override string NodeName => "Async Method Proxy";

		public AsyncMethodProxy_0052()
		{
		}

		// The base members must exist before GetSyncMember can return them at indexes 0–4.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}

		// Same layout as the other seven-argument classes: five inherited members, then Arg0–Arg6
		// at indexes 5–11, with a throw beyond that.
		public override ISyncMember GetSyncMember(int index) => index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};

		// Returns a fresh wrapper with no runtime node attached. TypedNodeInstance stays null
		// until Instantiate or AssociateInstanceInternal runs.
		public static AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
}
