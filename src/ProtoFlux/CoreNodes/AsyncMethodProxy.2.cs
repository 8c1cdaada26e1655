/*
 * Defines five data-model wrappers for asynchronous method proxy nodes whose delegates take five
 * to eight arguments and return Task. Each wrapper pairs synchronized argument references with one
 * runtime node that has the same name and type arguments in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate creates and records that node once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance forgets it so either can
 * run again. Node inputs are numbered after the base class's inputs and sync members after the
 * five base members, so argument indices shift if the base counts change. Unmanaged-constrained
 * arguments are wired to value outputs, the rest to object outputs.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps an eight-argument delegate returning Task. T0 to T3 have no constraint and are read from
/// object outputs, while T4 to T7 must be unmanaged and are read from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged {
	/// <summary>
	/// Sync reference to the output that feeds the delegate's first argument. InitializeSyncMembers
	/// assigns it, as it does every Arg field.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// From here the references are typed as value outputs, matching the unmanaged constraint on T4
	/// to T7 in the class declaration.
	/// </summary>
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Names the runtime node type this wrapper stands for. That is the class of the same name and
	/// type arguments in the global FrooxEngine.ProtoFlux.CoreNodes namespace, not this class,
	/// which lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Holds the one runtime node tied to this wrapper. Instantiate or AssociateInstanceInternal
	/// sets it, ClearInstance resets it to null, and NodeInstance exposes it as INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node and records it before returning it. A second call without
	/// ClearInstance in between throws, so the wrapper holds at most one node at a time.
	/// </summary>
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = val;
		// The as cast yields null when N is not a type the new node converts to, yet the node
		// stays recorded in TypedNodeInstance.
		return val as N;
	}

	/// <summary>
	/// Attaches a node made elsewhere. Unlike Instantiate it does not check for an existing
	/// instance and simply replaces it. A node of any other type, including null, throws
	/// ArgumentException and leaves the current instance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> val) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the eight Arg inputs to however many the base class declares. GetInputInternal resolves
	/// exactly these eight extra indices.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Resolves an input index across the class chain. The base class is asked first; when it
	/// returns null, the index is read as counted past the base inputs, so 0 here is Arg0 and 7 is
	/// Arg7.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// An index beyond these inputs is reduced by 8 before null is returned, so the index
			// passed back by reference counts past this class's inputs. For example, a local index
			// of 10 comes back as 2 with a null result.
			default:
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Runs base initialization first, then gives each Arg field a fresh SyncRef of the output type
	/// in its declaration.
	/// </summary>
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Maps a flat member index to a field. Indices 0 to 4 are the base members persistent,
	/// updateOrder, EnabledField, Next and Method, and 5 to 12 are Arg0 to Arg7. Any other index,
	/// negatives included, throws ArgumentOutOfRangeException. Reordering these cases changes which
	/// member each index refers to.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
	}

	/// <summary>
	/// Static factory for a new wrapper of this class. It builds the data-model object, not the
	/// runtime node, which Instantiate creates separately.
	/// </summary>
	public static AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
		return new AsyncMethodProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Wraps a five-argument delegate returning Task. The constraints are reversed from the class
/// above: T0 to T3 are unmanaged and read from value outputs, and only T4 is read from an object
/// output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0010<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	/// <summary>
	/// The only object-typed argument in this class, since T4 has no unmanaged constraint.
	/// </summary>
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4>();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4> val) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five extra inputs on top of the base class's, matching the five Arg cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			// Past Arg4 the index is reduced by 5 before null is returned. For example, a local
			// index of 6 comes back as 1.
			default:
				index -= 5;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

	/// <summary>
	/// Indices 0 to 4 are the base members and 5 to 9 are Arg0 to Arg4. Anything else throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
	}

	public static AsyncMethodProxy_0010<T0, T1, T2, T3, T4> __New() {
		return new AsyncMethodProxy_0010<T0, T1, T2, T3, T4>();
	}
}

/// <summary>
/// Shares its name with the five-argument class but has six type parameters, which C# treats as a
/// distinct type. T5 joins T0 to T3 as an unmanaged value argument, while T4 stays an object
/// argument.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// Value output for the sixth argument, placed after the object-typed Arg4.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> val) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// Past Arg5 the index is reduced by 6. For example, a local index of 6 comes back as 0
			// with a null result.
			default:
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Arg0 to Arg5 occupy indices 5 to 10, after the five base members.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5> __New() {
		return new AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5>();
	}
}

/// <summary>
/// Seven-argument variant in which only T4 is unconstrained and read from an object output. Every
/// other parameter is unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> val) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// Past Arg6 the index is reduced by 7 before null is returned.
			default:
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Indices 5 to 11 map to Arg0 to Arg6, and 12 or above throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
	}

	public static AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6> __New() {
		return new AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-argument variant that differs from AsyncMethodProxy_000F of the same arity in which
/// arguments are value-typed. Here only T4 uses an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node is already recorded, so ClearInstance must run before a replacement can be
	/// created.
	/// </summary>
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> val) {
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null) {
			return inputInternal;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// Reduces the index by 8 as the first class does. For example, a local index of 8
			// comes back as 0.
			default:
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Same layout as the first class's GetSyncMember, with indices 5 to 12 being Arg0 to Arg7.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
	}

	/// <summary>
	/// Creates only the wrapper. The runtime node still comes from Instantiate or
	/// AssociateInstanceInternal.
	/// </summary>
	public static AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> __New() {
		return new AsyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
