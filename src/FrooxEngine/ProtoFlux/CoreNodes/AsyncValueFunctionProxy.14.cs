/*
 * Four generic proxy classes that stand for graph nodes calling an asynchronous function with six,
 * seven or eight arguments and one result. Each proxy keeps one reference per argument, pointing
 * at another node's output, plus a result output. It creates or attaches exactly one node of the
 * same-named type in the global FrooxEngine.ProtoFlux.CoreNodes namespace and holds it in
 * TypedNodeInstance until ClearInstance. Input and output lookups share a running index: the base
 * class resolves its own slots first, then this class resolves the rest. Arguments constrained to
 * unmanaged are wired through value outputs and the others through object outputs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Proxy for an eight-argument async function whose arguments T2, T6 and T7 and whose TResult are
/// unmanaged, so those are wired through value outputs and the remaining arguments through object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllowTwice)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T2 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	// Each ArgN references the output of another node that supplies argument N. T0 has no
	// unmanaged constraint, so it must come from an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	// T2 is constrained to unmanaged, so this argument reads from a value output rather than an
	// object output.
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	// The single output this proxy adds. It is a value output because TResult is unmanaged.
	public NodeValueOutput<TResult> Result;

	// The global:: prefix is required here. Inside namespace
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux... would
	// resolve under the current namespace and so name this proxy class, not the node class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;
	// Creates the node at most once per proxy: a second call while an instance is held throws. The
	// result is cast with as, so a type argument N the node cannot convert to yields null instead
	// of an exception.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Binds an already existing node instead of creating one. Unlike Instantiate, it does not
	// check for a held instance and simply replaces it. A node of any other type throws, and the
	// current binding is left unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	// After this, NodeInstance reads null and Instantiate may be called again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Totals include the base class's slots, so callers see base inputs followed by the eight
	// arguments.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base gets the first chance at the index. If it returns null, index now counts from this
	// class's first argument: a remaining index of 3 returns Arg3. Past the last argument, 8 is
	// subtracted so whatever continues the walk sees only the leftover; a remaining 10 leaves 2
	// and null is returned.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var __baseResult = base.GetInputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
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
			{
				index -= 8;
				return null;
			}
		}
	}
	// Same walk for outputs: after the base declines, a remaining 0 is Result, and any other value
	// is reduced by one (3 becomes 2) before null is returned.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var __baseResult = base.GetOutputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Base members are created first, then every argument reference and the result. Until this
	// runs, the fields are null and the lookup methods would hand back nulls.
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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Gives each member a fixed position: 0–4 are the base members, 5–12 the arguments in order,
	// 13 the result. Anything else throws. Inserting or reordering a field here shifts the
	// positions of all later members.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

	// Static factory that only constructs the proxy. It does not instantiate or attach a node.
	public static AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}


/// <summary>
/// Six-argument variant. T0, T1 and TResult are unmanaged and use value outputs, while T2–T5 use
/// object outputs. It shares its name with the two classes below and is told apart from them by
/// generic arity.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllowTwice)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	// Qualified with global:: for the same reason as in the first class: the node type has the
	// same name as this proxy.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;
	// Same once-only creation rule: a held instance makes this throw until ClearInstance runs.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Replaces any held instance with the given node if the types match exactly, otherwise throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six arguments after the base inputs, and one result after the base outputs.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Remaining index 0–5 maps to Arg0–Arg5. A larger value is reduced by 6, for example 8 becomes
	// 2, and null is returned.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var __baseResult = base.GetInputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default:
			{
				index -= 6;
				return null;
			}
		}
	}
	// Remaining index 0 is Result; otherwise one is subtracted and null returned.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var __baseResult = base.GetOutputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Base members are created first so that their positions in GetSyncMember stay valid.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Arguments sit at 5–10 and the result at 11. Any index outside 0–11 throws.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

	public static AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult> __New()
		=> new AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, TResult>();
}


/// <summary>
/// Seven-argument variant: T0, T1, T6 and TResult are unmanaged and read from value outputs, while
/// T2–T5 read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllowTwice)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;
	// Throws if a node is already held. Otherwise it creates, stores and returns the node cast to
	// N, or null if the cast fails.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only this exact seven-argument node type and throws an ArgumentException for
	// anything else.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs and one output are added to the base counts.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Remaining index 0–6 maps to Arg0–Arg6. Beyond that, 7 is subtracted, for example 9 becomes
	// 2, and null is returned.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var __baseResult = base.GetInputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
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
			{
				index -= 7;
				return null;
			}
		}
	}
	// Remaining index 0 returns Result; any other value is lowered by one before returning null.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var __baseResult = base.GetOutputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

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
		Result = new NodeValueOutput<TResult>();
	}
	// Arguments occupy 5–11 and the result 12, after the five base members. Other indices throw.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

	public static AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		=> new AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, TResult>();
}


/// <summary>
/// Eight-argument variant. Unlike AsyncValueFunctionProxy_003B, T0, T1, T6, T7 and TResult are
/// unmanaged and use value outputs, while T2–T5 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllowTwice)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
	public override INode? NodeInstance => TypedNodeInstance;
	// Same once-only creation: a second call without ClearInstance throws
	// InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Replaces the held instance if the node has exactly this type, otherwise throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Remaining index 0–7 maps to Arg0–Arg7. A larger value is reduced by 8, for example 11
	// becomes 3, and null is returned.
	protected override ISyncRef? GetInputInternal(ref int index)
	{
		var __baseResult = base.GetInputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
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
			{
				index -= 8;
				return null;
			}
		}
	}
	// Remaining index 0 is Result; otherwise the index drops by one and null is returned.
	protected override INodeOutput? GetOutputInternal(ref int index)
	{
		var __baseResult = base.GetOutputInternal(ref index);
		if (__baseResult != null)
			return __baseResult;
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Positions 5–12 are the arguments and 13 the result. The layout matches the first
	// eight-argument class even though different arguments are value outputs.
	public override ISyncMember GetSyncMember(int index)
		=> index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

	public static AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new AsyncValueFunctionProxy_003C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
