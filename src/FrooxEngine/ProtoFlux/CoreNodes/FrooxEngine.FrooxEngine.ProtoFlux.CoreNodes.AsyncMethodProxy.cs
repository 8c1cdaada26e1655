/*
 * Wraps runtime async-method-proxy nodes in a synchronized data model, with one class per argument
 * count and argument layout. Each class passes its base a Func delegate type that takes the
 * class's type arguments and returns a Task. It also holds one SyncRef per argument, each linking
 * to another node's output. Instantiate or AssociateInstanceInternal binds the single runtime node
 * a wrapper drives, and ClearInstance releases it so a new one can be bound. GetInputInternal and
 * GetSyncMember map flat indexes onto the base's members first, then onto the Arg fields in
 * declaration order.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Proxies a method taking seven arguments. T0 is read from an object output, while T1 through
	/// T6 must be unmanaged and are read from value outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		// Names the runtime node class with the same name and type arguments, which lives in the
		// FrooxEngine.ProtoFlux.CoreNodes namespace rather than in this one.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>);
		// Holds the runtime node this wrapper drives. It is null until Instantiate or
		// AssociateInstanceInternal sets it, and null again after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node at most once per binding, so a second call before ClearInstance
		// throws InvalidOperationException. The node is returned through an as cast. If N is a
		// type the node cannot be cast to, the node is still stored but the caller gets null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>();
			TypedNodeInstance = val;
			return val as N;
		}
		// Binds an existing runtime node instead of creating one. A node of any other type ends in
		// ArgumentException and leaves TypedNodeInstance unchanged. So does a null node, because
		// the as cast yields null.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>));
		}
		// Only drops the reference and does nothing to the node object itself. After this call,
		// Instantiate may run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Each Arg field links to the output of another node that supplies one delegate argument,
		// in order. T0 comes from an object output, and the unmanaged types come from value
		// outputs.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		// This class's seven arguments come after whatever inputs the base already exposes, so the
		// total is the base count plus seven.
		public override int NodeInputCount => base.NodeInputCount + 7;
		// The base is asked first, and the switch is reached only when the base returns null. At
		// that point index is an offset into this class's own arguments, so 0 is Arg0 and 6 is
		// Arg6. For an offset of 9, the default case lowers index to 2 and returns null, so a
		// caller walking several layers can carry the remaining offset on.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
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
					index -= 7;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0001()
		{
		}
		// Sets up the base members before the argument references. Until this runs, every Arg
		// field is null.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		}
		// Indexes are fixed positions. Positions 0 to 4 are the base members persistent,
		// updateOrder, EnabledField, Next and Method, and 5 to 11 are Arg0 to Arg6. For example, 8
		// gives Arg3, while 12 or any negative index throws ArgumentOutOfRangeException.
		// Reordering these arms changes which member an index reaches.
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
		// Static factory that returns a new wrapper, not a runtime node. The wrapper's node stays
		// unset until Instantiate or AssociateInstanceInternal runs.
		public static AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6> __New()
		{
			return new AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6>();
		}
	}

	/// <summary>
	/// Same layout as the seven-argument class, plus an eighth argument T7, which is also unmanaged
	/// and read from a value output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Follows the same one-shot rule: it throws if a node is already bound, and returns null
		// when N does not fit, although the node stays stored.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>();
			TypedNodeInstance = val;
			return val as N;
		}
		// A node of a mismatched type, or a null node, throws ArgumentException without changing
		// the current binding.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>));
		}
		// Clearing the reference is what allows a later Instantiate call to succeed.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
		// Arg7 is the last input and the last sync member of this class.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
		// The total is the base count plus eight, one for each Arg field from Arg0 to Arg7.
		public override int NodeInputCount => base.NodeInputCount + 8;
		// Once the base returns null, offset 7 yields Arg7. Offset 8 is lowered to 0 in the
		// default case and null is returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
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
					index -= 8;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0001()
		{
		}
		// Base members come first here too, and all eight Arg fields are null until this method
		// runs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		}
		// The same five base positions come first, then Arg0 to Arg7 at positions 5 to 12. Index
		// 13 is the first that throws.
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
		public static AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7> __New()
		{
			return new AsyncMethodProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7>();
		}
	}

	/// <summary>
	/// Proxies a two-argument method whose layout differs from the 0001 classes. T0 is unmanaged
	/// and read from a value output, while T1 is read from an object output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0002<T0, T1> : DataModelAsyncMethodProxy<Func<T0, T1, Task>> where T0 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creates the runtime node only when none is bound yet. Otherwise it throws
		// InvalidOperationException.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1>();
			TypedNodeInstance = val;
			return val as N;
		}
		// Accepts only a runtime node of the matching two-argument type. Anything else, including
		// null, throws ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The value-output link comes first and the object-output link second, matching the order
		// of the delegate's parameters.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		// Two inputs follow the base's inputs.
		public override int NodeInputCount => base.NodeInputCount + 2;
		// Once the base returns null, offset 1 gives Arg1. Offset 5 is lowered to 3 before null is
		// returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				default:
					index -= 2;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0002()
		{
		}
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		}
		// Positions 5 and 6 hold Arg0 and Arg1, so index 7 already throws.
		public override ISyncMember GetSyncMember(int index) => index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		// Returns a fresh wrapper with no runtime node bound.
		public static AsyncMethodProxy_0002<T0, T1> __New()
		{
			return new AsyncMethodProxy_0002<T0, T1>();
		}
	}

	/// <summary>
	/// Three-argument form of the 0002 layout. T0 and T2 are unmanaged and read from value outputs,
	/// and only T1 comes from an object output.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0002<T0, T1, T2> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task>> where T0 : unmanaged where T2 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Creates the node once. Calling again before ClearInstance throws.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2>();
			TypedNodeInstance = val;
			return val as N;
		}
		// Throws ArgumentException on a type mismatch or null, leaving any earlier binding in
		// place.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Link types alternate by position: value, object, value. This matches the unmanaged
		// constraints on T0 and T2.
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		// The base count plus three.
		public override int NodeInputCount => base.NodeInputCount + 3;
		// Offsets 0 to 2 map to Arg0 to Arg2. Offset 4 becomes 1 in the default case and returns
		// null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				default:
					index -= 3;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0002()
		{
		}
		// The base runs first, then each of the three argument references is created.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		}
		// Arg0 to Arg2 sit at positions 5 to 7, and index 8 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
		public static AsyncMethodProxy_0002<T0, T1, T2> __New()
		{
			return new AsyncMethodProxy_0002<T0, T1, T2>();
		}
	}

	/// <summary>
	/// Four-argument form of the 0002 layout. T1 alone is an object output, while T0, T2 and T3 are
	/// unmanaged value outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0002<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Same single-creation rule as the other classes, keyed on TypedNodeInstance being null.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3>();
			TypedNodeInstance = val;
			return val as N;
		}
		// Rejects any node that is not the four-argument runtime type, including null, by throwing
		// ArgumentException.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		// The base count plus four.
		public override int NodeInputCount => base.NodeInputCount + 4;
		// After the base returns null, offset 3 gives Arg3. Offset 6 becomes 2 and null is
		// returned.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				default:
					index -= 4;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0002()
		{
		}
		// All four Arg fields are null until this method runs after base initialization.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		}
		// Positions 5 to 8 hold Arg0 to Arg3. Index 9 or any negative index throws
		// ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
		public static AsyncMethodProxy_0002<T0, T1, T2, T3> __New()
		{
			return new AsyncMethodProxy_0002<T0, T1, T2, T3>();
		}
	}

	/// <summary>
	/// Five-argument form of the 0002 layout. T1 is the only object output, and T0, T2, T3 and T4
	/// are unmanaged value outputs.
	/// </summary>
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	[GenericTypes(GenericTypesAttribute.Group.ValuesRefs)]
	public class AsyncMethodProxy_0002<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
	{
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4>);
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
		// Throws InvalidOperationException if a node is already bound. Otherwise it stores the new
		// node and returns it cast to N, or null if the cast fails.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
				throw new InvalidOperationException("Node has already been instantiated");
			var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4>();
			TypedNodeInstance = val;
			return val as N;
		}
		// Throws ArgumentException on a type mismatch or null.
		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4>;
			if (val != null)
			{
				TypedNodeInstance = val;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0002<T0, T1, T2, T3, T4>));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
		public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
		// The base count plus five.
		public override int NodeInputCount => base.NodeInputCount + 5;
		// Offsets 0 to 4 reach Arg0 to Arg4. Offset 7 is lowered to 2 and null is returned, so the
		// walk can continue past this class.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef val = base.GetInputInternal(ref index);
			if (val != null)
			{
				return val;
			}
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				default:
					index -= 5;
					return null;
			}
		}
		public override string NodeName => "Async Method Proxy";
		public AsyncMethodProxy_0002()
		{
		}
		// Creates the five argument references after the base members.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		}
		// Positions 5 to 9 are Arg0 to Arg4, so index 10 is the first that throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
		// Static factory returning a new five-argument wrapper with no node bound.
		public static AsyncMethodProxy_0002<T0, T1, T2, T3, T4> __New()
		{
			return new AsyncMethodProxy_0002<T0, T1, T2, T3, T4>();
		}
	}
}
