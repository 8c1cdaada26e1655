/*
 * Data-model wrappers for async method proxy nodes, one class per delegate signature, each pairing
 * a runtime node of the same name in FrooxEngine.ProtoFlux.CoreNodes with one SyncRef slot per
 * delegate argument. Unmanaged type arguments are wired through INodeValueOutput refs and the rest
 * through INodeObjectOutput refs. Every class keeps at most one typed runtime node in
 * TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it so it can be created again. Input lookup and sync-member lookup both
 * place the base members first and then the arguments in declaration order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Collections.Frozen;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxy for a five-argument Task-returning delegate; T0, T3 and T4 are unmanaged and use
	/// value-output refs, while T1 and T2 have no constraint and use object-output refs.
	/// </summary>
	[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0006<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task>>
		where T0 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
	{
		// Each ArgN ref points at the node output that supplies argument N of the delegate; its
		// position here fixes both its input index and its sync-member index.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		// The runtime node type that Instantiate creates and AssociateInstanceInternal accepts; it
		// must name the same generic arguments as this wrapper.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4>);
		// The private setter means only Instantiate, AssociateInstanceInternal and ClearInstance
		// change which runtime node is bound.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4> TypedNodeInstance
		{
			get; 
			private set;
		}
		// Exposes the typed instance through the untyped INode contract; it is null before
		// instantiation and after ClearInstance.
		public override INode? NodeInstance => TypedNodeInstance;
		// Creates and records the runtime node, and may run only once until ClearInstance resets
		// the slot.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4>();
			TypedNodeInstance = node;
			// The as cast gives null when N does not fit the node type, yet the node stays
			// recorded above, so a later Instantiate still throws.
			return node as N;
		}
		// Binds a node that already exists rather than creating one; on a type mismatch it throws
		// before assigning, so any earlier binding is kept.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4>)}");
		}
		// Resetting to null is what allows a later Instantiate to pass its already-instantiated
		// check.
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Five argument inputs are added on top of whatever the base proxy contributes, and this
		// must match the count of cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 5;
		// The base gets the first chance at the index; when it returns null, the switch below
		// reads index as relative to this class's own inputs, so it relies on the base having
		// moved index past its inputs.
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				// An index beyond the five arguments is reduced by five and gives null, so the
				// caller sees how far it reached past this level; for example, a relative index of
				// 7 leaves 2.
				default:
					index -= 5;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		// The base members have to be initialized first; the refs are then created in the same
		// order that GetSyncMember lists them.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
		}
		// Indices 0 to 4 are fixed base members and 5 to 9 are Arg0 to Arg4, so index 7 gives Arg2
		// and anything outside 0 to 9 throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Static factory that returns a fresh wrapper with no runtime node bound.
		public static AsyncMethodProxy_0006<T0, T1, T2, T3, T4> __New()
		{
			return new AsyncMethodProxy_0006<T0, T1, T2, T3, T4>();
		}
	}
	/// <summary>
	/// Six-argument variant of the same proxy; T0 and T3 to T5 are unmanaged value-output
	/// arguments, and T1 and T2 remain object outputs.
	/// </summary>
	[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task>>
		where T0 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		// The sixth argument ref, which is the only slot this class adds over the five-argument
		// form.
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> TypedNodeInstance
		{
			get; 
			private set;
		}
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Six argument inputs follow the base ones, matching cases 0 to 5 below.
		public override int NodeInputCount => base.NodeInputCount + 6;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				default:
					// A relative index of 6 or more is reduced by six; for example, 8 leaves 2 and
					// returns null.
					index -= 6;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			// The base sync members are set up before Arg0 to Arg5, keeping the order that
			// GetSyncMember relies on.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
		}
		// Base members take indices 0 to 4 and Arg0 to Arg5 take 5 to 10; index 10 gives Arg5 and
		// 11 throws.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Returns a new, unbound six-argument wrapper.
		public static AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> __New()
		{
			return new AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>();
		}
	}
	/// <summary>
	/// Seven-argument variant; T0 and T3 to T6 are unmanaged and use value-output refs, while T1
	/// and T2 use object-output refs.
	/// </summary>
	[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task>>
		where T0 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
		{
			get; 
			private set;
		}
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Seven argument inputs are appended after the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 7;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				default:
					// A relative index of 7 or more is reduced by seven before null is returned;
					// for example, 9 leaves 2.
					index -= 7;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
		}
		// Indices 5 to 11 map to Arg0 to Arg6, so index 11 is the last valid one and 12 throws.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Returns a new, unbound seven-argument wrapper.
		public static AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6>();
		}
	}
	/// <summary>
	/// Eight-argument variant, the widest shown; T0 and T3 to T7 are unmanaged value-output
	/// arguments, and T1 and T2 are object outputs.
	/// </summary>
	[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task>>
		where T0 : unmanaged
		where T3 : unmanaged
		where T4 : unmanaged
		where T5 : unmanaged
		where T6 : unmanaged
		where T7 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		// Final argument ref; adding a slot after it would also need NodeInputCount,
		// GetInputInternal, InitializeSyncMembers and GetSyncMember updated together.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
		{
			get; 
			private set;
		}
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Eight argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 8;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
				default:
					// A relative index of 8 or more is reduced by eight; for example, 10 leaves 2
					// with a null result.
					index -= 8;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}
		// Base members take 0 to 4 and Arg0 to Arg7 take 5 to 12; index 12 gives Arg7 and anything
		// higher throws.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Returns a new, unbound eight-argument wrapper.
		public static AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}
	/// <summary>
	/// Three-argument proxy with no type constraints and no GenericTypesAttribute, so every
	/// argument, value types included, is wired through an object-output ref.
	/// </summary>
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0007<T0, T1, T2> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, System.Threading.Tasks.Task>>
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2> TypedNodeInstance
		{
			get; 
			private set;
		}
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Only three argument inputs are added here, matching cases 0 to 2.
		public override int NodeInputCount => base.NodeInputCount + 3;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				default:
					// A relative index of 3 or more is reduced by three; for example, 4 leaves 1
					// and returns null.
					index -= 3;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// Every argument uses INodeObjectOutput because none of T0 to T2 is constrained to
			// unmanaged.
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		}
		// Arg0 to Arg2 sit at indices 5 to 7 after the five base members, and 8 or more throws.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Returns a new, unbound three-argument wrapper.
		public static AsyncMethodProxy_0007<T0, T1, T2> __New()
		{
			return new AsyncMethodProxy_0007<T0, T1, T2>();
		}
	}
	/// <summary>
	/// Four-argument proxy in which only T3 is constrained to unmanaged, so it alone uses a
	/// value-output ref and T0 to T2 stay object outputs.
	/// </summary>
	[GenericTypesAttribute(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[CategoryAttribute(new string[]{"ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"})]
	public class AsyncMethodProxy_0007<T0, T1, T2, T3> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, System.Threading.Tasks.Task>>
		where T3 : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		// Value-output ref allowed by the unmanaged constraint on T3.
		public SyncRef<INodeValueOutput<T3>> Arg3;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3> TypedNodeInstance
		{
			get; 
			private set;
		}
		public override INode? NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
			var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3>();
			TypedNodeInstance = node;
			return node as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3> typedNode)
			{
				TypedNodeInstance = typedNode;
				return;
			}
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0007<T0, T1, T2, T3>)}");
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null!;
		}
		// Four argument inputs follow the base inputs.
		public override int NodeInputCount => base.NodeInputCount + 4;
		protected override ISyncRef? GetInputInternal(ref int index)
		{
			if (base.GetInputInternal(ref index) is {} result)
			{
				return result;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				default:
					// A relative index of 4 or more is reduced by four; for example, 6 leaves 2
					// and the result is null.
					index -= 4;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			// The three object refs are created before the value ref for T3, matching their order
			// in GetSyncMember.
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
		}
		// Arg3 is at index 8, the last valid one, and index 9 throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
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
				_ => throw new ArgumentOutOfRangeException()
			};
		}
		// Returns a new, unbound four-argument wrapper.
		public static AsyncMethodProxy_0007<T0, T1, T2, T3> __New()
		{
			return new AsyncMethodProxy_0007<T0, T1, T2, T3>();
		}
	}
}
