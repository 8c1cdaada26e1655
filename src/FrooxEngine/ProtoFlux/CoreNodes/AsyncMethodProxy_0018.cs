/*
 * Data-model bindings, each describing one async method proxy node whose delegate takes five to
 * eight arguments, with one synchronized reference field per argument next to the matching runtime
 * node type. Each binding holds at most one typed node instance at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it so that it can be
 * created again. Input lookup checks the inherited inputs first and then the argument fields. Sync
 * member lookup uses fixed indices, with five inherited members ahead of the arguments. Arguments
 * whose type parameter is constrained to unmanaged read from value outputs, and the rest read from
 * object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binding for the async method proxy node calling a method with 8 arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<
	Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>
> 
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
	// Arguments constrained to unmanaged (T0, T1, T2 and T5 to T7) reference value outputs, while
	// the unconstrained T3 and T4 reference object outputs, so the kind of each field follows the
	// where clauses above.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	// The global:: prefix is needed because inside the FrooxEngine.FrooxEngine namespace a bare
	// FrooxEngine would bind to this nested namespace rather than the root one that holds the
	// runtime node type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance, so null
	// means that no node is bound.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Adds one input per argument to the count the base class reports, which keeps it consistent
	// with GetInputInternal, where indices past the base inputs map to Arg0 through Arg7.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override string NodeName => "Async Method Proxy";

	public override N Instantiate<N>()
	{
		// Refuses to create a second node while one is still bound, so ClearInstance has to run
		// before calling this again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// The as cast yields null when the node cannot be viewed as an N, but TypedNodeInstance is
		// set in either case.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the closed node type with exactly these type arguments is accepted, and anything
		// else, null included, falls through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first, and when it returns null the switch below treats index as
		// counting from the first argument, the same convention this method keeps in its default
		// branch.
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
				// For an index past the arguments, this subtracts the 8 inputs owned here so that
				// a chained lookup sees the remainder: a relative index of 10 leaves 2 and returns
				// null.
				index -= 8;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The references are created after the base members, in the same argument order that both
		// index lookups use.
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are hard-coded to the inherited members persistent, updateOrder,
		// EnabledField, Next and Method, and the arguments follow at 5 to 12 in declaration order,
		// so any change to the inherited members has to be mirrored in the switch of every
		// binding.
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
				// An index outside 0 to 12 throws here, whereas GetInputInternal returns null for
				// an index it does not own.
				throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an empty binding, which has no node instance until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Binding for the async method proxy node calling a method with 5 arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0019<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<
	Func<T0, T1, T2, T3, T4, Task>
> 
where T1 : unmanaged
where T2 : unmanaged
{
	// Only T1 and T2 are constrained to unmanaged in this binding, so they alone read from value
	// outputs, while T0, T3 and T4 read from object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	// The classes sharing this name differ only in their number of type parameters, which C#
	// treats as distinct types, so each NodeType names the runtime node with the same arity.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Five argument inputs follow the inherited ones, matching cases 0 to 4 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override string NodeName => "Async Method Proxy";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Creates the five-argument runtime node and records it before returning, so a second call
		// throws until ClearInstance runs.
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the five-argument node closed over the same T0 to T4.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			default:
				// Subtracts 5, the argument count of this binding: a relative index of 7 becomes 2
				// and null is returned.
				index -= 5;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

	// Same fixed layout as the other bindings, with five inherited members and then Arg0 at 5
	// through Arg4 at 9, so the valid indices are 0 to 9.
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
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory for an empty five-argument binding.
	public static AsyncMethodProxy_0019<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0019<T0, T1, T2, T3, T4>();
	}
}

/// <summary>
/// Binding for the async method proxy node calling a method with 6 arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<
	Func<T0, T1, T2, T3, T4, T5, Task>
> 
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
{
	// T5 joins T1 and T2 as an unmanaged, value-output argument, while T0, T3 and T4 stay object
	// outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Six inputs follow the base ones, matching cases 0 to 5 below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override string NodeName => "Async Method Proxy";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Builds the six-argument runtime node, and the guard above keeps this to one node per
		// binding.
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type test includes the arity, so a five- or seven-argument node with the same name
		// is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		// Dropping the reference re-enables Instantiate.
		TypedNodeInstance = null;
	}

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
			default:
				// A relative index of 6 or more is reduced by 6, so 9 becomes 3, and null tells
				// the caller that no input here matched.
				index -= 6;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	// Valid indices run from 0 to 10: the five inherited members, then Arg0 to Arg5 at 5 to 10.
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
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5>();
	}
}

/// <summary>
/// Binding for the async method proxy node calling a method with 7 arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<
	Func<T0, T1, T2, T3, T4, T5, T6, Task>
> 
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
{
	// T6 is added as a value-output argument, and T0, T3 and T4 remain object outputs as in the
	// smaller bindings.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Seven argument inputs follow the inherited ones.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override string NodeName => "Async Method Proxy";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other arity or type arguments is rejected with an exception rather than
		// ignored.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Afterwards NodeInstance also reports null, since it reads this property.
		TypedNodeInstance = null;
	}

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
			default:
				// Seven arguments are skipped, so a relative index of 7 becomes 0 for the next
				// lookup.
				index -= 7;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	// Arg6 sits at 11, which makes 11 the last valid index.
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
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Binding for the async method proxy node calling a method with 8 arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<
	Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>
> 
where T1 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
	// This binding differs from the eight-parameter AsyncMethodProxy_0018 only in T0, which is
	// unconstrained here and so is read through an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Eight argument inputs follow the inherited ones, matching cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override string NodeName => "Async Method Proxy";

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Creates the eight-argument runtime node of this name, not the one belonging to
		// AsyncMethodProxy_0018.
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Nodes of AsyncMethodProxy_0018 fail this test even with matching type arguments, because
		// they are a different class.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		// Resets the binding so that a later Instantiate or AssociateInstanceInternal can bind a
		// new node.
		TypedNodeInstance = null;
	}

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
				// Past the eight arguments the index is reduced by 8, so a relative index of 12
				// becomes 4.
				index -= 8;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	// Same 13-member layout as AsyncMethodProxy_0018: indices 0 to 4 are inherited and 5 to 12
	// hold Arg0 to Arg7.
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

	// Static factory for an empty eight-argument binding, with no node created.
	public static AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0019<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
