/*
 * Wraps asynchronous function nodes for the synced data model. There are three six-argument
 * variants, and one variant each for seven and eight arguments; every function returns one
 * unmanaged result. Each wrapper keeps one sync reference per argument: a value-output reference
 * where the type parameter is constrained to unmanaged, and an object-output reference otherwise,
 * plus a value output for the result. Instantiate creates the runtime node of the same name under
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace, AssociateInstanceInternal binds one
 * created elsewhere, and ClearInstance releases it. Input, output and sync-member lookups try the
 * base class first, then number this class's own members after the base ones.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Six-argument variant. Arguments 1, 3 and 4 and the result must be unmanaged, so they use value
/// outputs. Arguments 0, 2 and 5 may be any type and use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arity3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Source of the first function argument. It is local input 0 in GetInputInternal and sync
	// member 5 in GetSyncMember, and both positions must stay in step if fields are added.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// Carries the awaited TResult of the function. It is the only output this class adds, at local
	// output index 0 and sync member 11.
	public NodeValueOutput<TResult> Result;

	// The runtime node has the same name and type arguments but lives in the global
	// FrooxEngine.ProtoFlux.CoreNodes namespace, not in the namespace declared above.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Refuses to run while a node is bound, so an existing node is never silently replaced. The
	// result is cast with as, so asking for an N the node does not derive from returns null while
	// the new node still stays bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> proxyInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = proxyInstance;
		return proxyInstance as N;
	}

	// Accepts only the exact runtime type; anything else throws ArgumentException and leaves the
	// current binding as it was. Unlike Instantiate, it replaces a node that is already bound.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>));
	}

	// Releasing the binding is what lets a later Instantiate call succeed.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must equal the number of switch cases in GetInputInternal and the amount subtracted in its
	// default branch.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own inputs first; when it returns null, the switch reads the index
		// it left as zero-based over Arg0 to Arg5.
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
		// Indexes past Arg5 are reduced by six and null is returned, so the search can go on past
		// this class. For example, a remaining index of 8 leaves as 2.
		default:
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
		// The single result is local output 0. Any other remaining index drops by one before null
		// is returned, for example 3 becomes 2.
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
		// Base members are created first, then the arguments in order, then the result. Each
		// reference's generic shape must match its field type, value or object output.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Maps a flat index to a member. Indexes 0 to 4 are the inherited persistent, updateOrder,
	// EnabledField, Next and Method members, 5 to 10 are Arg0 to Arg5, and 11 is Result. Inserting
	// or reordering entries shifts every later index, and any index outside 0 to 11 throws
	// ArgumentOutOfRangeException.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates only the wrapper; the runtime node is made by Instantiate.
	public static AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument variant with the same layout as the first class plus Arg6. Arg6 is constrained to
/// unmanaged, so it uses a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arity3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// The added argument is local input 6 and sync member 11, which moves Result to sync member
	// 12.
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Same single-binding rule as the other variants: a second call before ClearInstance throws
	// InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> proxyInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = proxyInstance;
		return proxyInstance as N;
	}

	// Exact-type check; a node of the six-argument type is rejected here because its generic arity
	// differs.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven added inputs, matching cases 0 to 6 and the subtraction of seven below.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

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
		// For example, a remaining index of 10 falls through, becomes 3, and null is returned.
		default:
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
		// Only one output is added, so index 0 is Result and every other index moves down by one.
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
		// Arg6 is created after Arg5 and before Result, following the field order used by
		// GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indexes 0 to 4 are inherited, 5 to 11 are Arg0 to Arg6, and 12 is Result; any index outside
	// 0 to 12 throws.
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the wrapper alone, with no runtime node bound.
	public static AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant. Arguments 1, 3, 4, 6 and 7 and the result are unmanaged and use value
/// outputs; arguments 0, 2 and 5 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arity3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// The last argument is local input 7 and sync member 12.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while a node is bound, so call ClearInstance first to rebind.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> proxyInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = proxyInstance;
		return proxyInstance as N;
	}

	// Binds an existing node of the exact eight-argument type or throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight added inputs, matching cases 0 to 7 and the subtraction of eight below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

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
		// A remaining index of 8 is the first past Arg7, so it becomes 0 for whatever lookup
		// follows.
		default:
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
		// Result is the sole output this class adds.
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
		// The order here, base, Arg0 to Arg7, then Result, matches the order in GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indexes 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result; any index outside
	// 0 to 13 throws.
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
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the wrapper only.
	public static AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0025<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Six-argument variant that differs from the first class in which arguments are unmanaged. Here
/// arguments 0, 3 and 4 use value outputs and arguments 1, 2 and 5 use object outputs, so its
/// runtime node is a separate type.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Arity3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// The first argument is a value output here because T0 is constrained to unmanaged, unlike the
	// first class.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// The second argument is an object output because T1 has no unmanaged constraint here.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the _0026 runtime node, which cannot be swapped with the _0025 node of the same
	// arity.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> proxyInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = proxyInstance;
		return proxyInstance as N;
	}

	// Rejects a _0025 node even when its type arguments line up, since the runtime types differ.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six added inputs, kept in step with the switch cases and the subtraction of six below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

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
		// A remaining index past Arg5 is reduced by six before null is returned.
		default:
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
		// Index 0 is Result; any other remaining index drops by one.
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
		// Arg0 is created as a value-output reference and Arg1 as an object-output reference,
		// matching this class's constraints.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Same numbering as the first class: 0 to 4 inherited, 5 to 10 arguments, 11 Result, and
		// any index outside 0 to 11 throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the wrapper without any runtime node.
	public static AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0026<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
