/*
 * Wraps runtime async-method-proxy nodes of seven or eight arguments as persistent data-model
 * components, one wrapper class per runtime generic shape in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Each wrapper keeps one SyncRef per argument. The ref
 * is typed as a value output when that type parameter is constrained to unmanaged, and as an
 * object output otherwise. The runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs and sync members are reached by
 * flat indices: the base class's entries come first, then the arguments in order.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Core;
using Renderite.Shared;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument wrapper in which T0, T3, T4 and T5 are unmanaged and so connect to value outputs,
/// while T1, T2 and T6 connect to object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
{
	// Reference to the node output that supplies the first argument; T0 is unmanaged, so it must
	// be a value output.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// T1 has no unmanaged constraint, so the first argument after T0 comes from an object output.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Reports the runtime node type this wrapper stands for; it has the same name and type
	// arguments but lives in the global namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>);

	// Holds the single runtime node linked to this wrapper, or null before Instantiate or
	// association and after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per link. A second call throws until ClearInstance has
	// reset the instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored in TypedNodeInstance before it is returned. The return uses as,
		// so if N does not match the node's type the caller gets null, but the node stays stored.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type pattern fails on null as well as on a wrong type, so either case reaches the
		// throw below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>));
	}

	// Drops only the link to the runtime node. The argument references stay as they are, so a
	// later Instantiate builds a fresh node with the same wiring data.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base class's inputs; if the base reports 2, for example,
	// this reports 9.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Resolves a flat input index. The base call handles its own indices first, and the remaining
	// index selects one of the seven arguments.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Index is passed by ref so the base can reduce it past its own inputs; a non-null result
		// means the index fell inside the base range.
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
		default:
			// An index beyond the seventh argument is reduced by 7 and null is returned, so a
			// caller further out can keep counting. For example, a remaining index of 9 leaves 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// The base members must be created first. The argument refs are built afterwards so they exist
	// before GetSyncMember or GetInputInternal can hand them out.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Maps a fixed member index to a sync member. Indices 0 to 4 are the inherited members, and
	// the arguments start at 5. For example, 8 gives Arg3 and 12 throws, because this shape has
	// only seven arguments.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh, uninitialized wrapper of this exact generic shape.
	public static AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of the previous shape. It adds T7, which is unmanaged and so read from a
/// value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Eighth argument, a value output because T7 is constrained to unmanaged.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Same one-shot rule as the seven-argument form: this throws if a node is already linked, and
	// ClearInstance must run before another instantiation.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>());
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds an existing runtime node only if it has exactly these eight type arguments; any
		// other node, or null, throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs follow the base inputs, so a base count of 2 gives 10.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base has taken its share, indices 0 to 7 map straight to Arg0 through Arg7.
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
			// Indices past Arg7 are reduced by 8 before null is returned; a remaining index of 10
			// becomes 2.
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
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Same layout as the other wrappers with one more entry: index 12 now gives Arg7, and 13 or
	// more throws ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Seven-argument wrapper in which T0 is not constrained, so all of the first three arguments come
/// from object outputs. Only T3, T4 and T5 are value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
{
	// Differs from the earlier seven-argument shape here: T0 has no unmanaged constraint, so this
	// ref points at an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates and stores the runtime node once. A repeat call throws InvalidOperationException
	// until the instance has been cleared.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy as N;
	}

	// Accepts only a runtime node of this exact generic shape. A node from the earlier shape with
	// identical type arguments is still rejected, because it is a different class.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	// Base inputs are resolved first. The remaining index then picks one of seven arguments, with
	// the same reduce-by-7 rule past the end.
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// The member order must stay fixed. Indices 0 to 4 are inherited (persistent, updateOrder,
	// EnabledField, Next, Method), and 5 to 11 are Arg0 to Arg6.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument form of the shape above. The first three arguments are object outputs, and T3,
/// T4, T5 and T7 are value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	// Eighth argument, read from a value output because T7 is unmanaged.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The stored node and the returned value come from the same assignment, so NodeInstance
	// reflects the new node even if the as cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7>());
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts eight argument inputs on top of whatever the base class contributes.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// Uses the same two-stage lookup as the other wrappers: base indices first, then Arg0 to Arg7,
	// then a reduction by 8 for anything beyond.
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

	// Each argument ref's output kind has to match its type parameter's constraint, object for T0,
	// T1, T2 and T6 and value for the rest, or the node type would not accept the connection.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Index 5 gives Arg0 and 12 gives Arg7; anything outside 0 to 12 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new wrapper of this eight-argument shape, with no runtime node linked.
	public static AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Seven-argument wrapper in which only T3 and T6 are object outputs. T0, T1, T2, T4 and T5 are
/// unmanaged and read from value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	// The one middle argument without an unmanaged constraint, so it is wired to an object output
	// while its neighbours are value outputs.
	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Instantiation is one-shot per link, as in the other wrappers; ClearInstance has to run
	// before a second call can succeed.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy as N;
	}

	// Throws ArgumentException for null or for any node that is not exactly this seven-argument
	// shape.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Indices left after the base lookup select Arg0 to Arg6. Anything past that is reduced by 7
	// and returns null.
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// The argument refs are created after the base members, using value or object outputs per the
	// constraints on each type parameter.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	// Uses the shared fixed layout. For example, index 9 resolves to Arg4, and 12 is out of range
	// for this seven-argument shape.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new wrapper of this shape, with no runtime node linked until
	// Instantiate or association.
	public static AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6>();
	}
}
