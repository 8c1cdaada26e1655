/*
 * Data-model proxies for the asynchronous value-function runtime node in
 * FrooxEngine.ProtoFlux.CoreNodes, one class each for four through eight arguments. Each runtime
 * argument is paired with a synced reference to an upstream output, and the awaited result is
 * paired with one synced value output. Each class holds at most one runtime node in
 * TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it. Input and output lookups ask the base proxy first, then map the
 * remaining index onto the local slots and subtract the local count on a miss. GetSyncMember lists
 * the five inherited members first, then the arguments in order, then Result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Four-argument variant, wrapping a Func that takes T0 to T3 and returns Task&lt;TResult&gt;. T0,
/// T1 and TResult must be unmanaged and use value outputs. T2 and T3 have no such constraint and
/// are wired through object outputs instead.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllNonEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Synced reference to the upstream output feeding the first argument. Because it holds an
	/// INodeValueOutput, only value outputs of T0 can be linked here.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	/// <summary>
	/// This is an object-output reference, unlike Arg0 and Arg1, because T2 is not constrained to
	/// unmanaged types.
	/// </summary>
	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// The node's single output, carrying the awaited TResult. It is an owned output member rather
	/// than a reference, so other nodes link to it.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// The runtime node type this proxy stands for, closed over the same type arguments as the
	/// proxy.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// Holds the runtime node once it has been created or associated, and is null otherwise.
	/// NodeInstance exposes the same object through the untyped INode interface.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node and records it. A second call without ClearInstance in between
	/// throws, so one proxy never holds two runtime nodes at once.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		// The as cast yields null when N is not a type the node converts to. TypedNodeInstance has
		// already been set at that point in either case.
		return asyncValueFunctionProxy as N;
	}

	/// <summary>
	/// Binds an already existing runtime node instead of creating one. A node of any other type, or
	/// null, fails the cast, reaches the ArgumentException and leaves TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>));
	}

	/// <summary>
	/// Drops only the reference; the runtime node itself is not touched. Afterwards Instantiate can
	/// be called again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Four local inputs are appended after whatever the base proxy declares, matching the four
	/// cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves a flat input index. The base proxy gets first pick and, through the ref parameter,
	/// can reduce index by the inputs it owns. Whatever remains is a position among Arg0 to Arg3.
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
			default:
				// On a miss the local count is subtracted, so the next caller sees the index
				// relative to the following block. Example: if 6 remains after the base, this
				// returns null and leaves 2.
				index -= 4;
				return null;
		}
	}

	/// <summary>
	/// Uses the same chaining as GetInputInternal, but for outputs. Base outputs come first, then
	/// Result at local position 0. Otherwise the index drops by one and null is returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy()
	{
	}

	/// <summary>
	/// The base members are created first. The argument references and Result are then allocated
	/// fresh here, so these fields are null until this method runs.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method,
	/// indices 5 to 8 are the arguments in order, and 9 is Result. Any other index, including a
	/// negative one, throws. Reordering this table changes which member each index names.
	/// </summary>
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
			9 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a new proxy through the parameterless constructor.
	/// </summary>
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
	}
}
/// <summary>
/// Five-argument variant. The layout matches the four-argument one with Arg4 appended as a
/// value-output reference, so T4 is constrained to unmanaged like T0 and T1.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllNonEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// Value-output reference for the fifth argument, placed after the two object-output
	/// references.
	/// </summary>
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The same single-creation rule applies: a second call before ClearInstance throws
	/// InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	/// <summary>
	/// Accepts only the five-argument runtime node. A node with a different arity or different type
	/// arguments fails the cast and throws.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five local inputs follow the base ones. This count must stay equal to the number of cases in
	/// GetInputInternal and to the value subtracted in its default branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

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
			default:
				// Example: with 7 left after the base, no case matches, so null is returned and
				// index becomes 2.
				index -= 5;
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
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The arguments occupy indices 5 to 9 and Result moves to 10. The first five entries are the
	/// same as in the four-argument variant.
	/// </summary>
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument variant. Arg4 and Arg5 are both value-output references, so only T2 and T3 remain
/// unconstrained.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllNonEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	/// <summary>
	/// Points at the six-argument runtime node, and AssociateInstanceInternal accepts only that
	/// type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six local inputs, Arg0 through Arg5, after the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Positions 0 to 5 map one to one onto Arg0 to Arg5. Positions 2 and 3 return
		// object-output references, and the rest return value-output references.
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
				index -= 6;
				return null;
		}
	}

	/// <summary>
	/// Output lookup is identical in every arity shown, since each class has exactly one local
	/// output, Result.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy()
	{
	}

	/// <summary>
	/// Allocation follows the field order, which is also the order GetSyncMember uses for these
	/// members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Result sits at 11 here, one past Arg5 at 10.
	/// </summary>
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

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument variant, adding Arg6 as another value-output reference with T6 constrained to
/// unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllNonEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same creation rule: this throws if a runtime node is already held, otherwise it creates and
	/// records a new one.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven local inputs after the base ones.
	/// </summary>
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
			default:
				// Example: with 9 left after the base, null is returned and index becomes 2.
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
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The arguments take indices 5 to 11 and Result takes 12. Index 13 and above throw.
	/// </summary>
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

	/// <summary>
	/// Static factory that returns a new seven-argument proxy.
	/// </summary>
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant, the widest here. T0, T1 and T4 to T7 are unmanaged and use value
/// outputs, while T2 and T3 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AllNonEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Value-output reference for the eighth argument, the last local input at position 7.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a runtime node is already held; otherwise it creates one and records it in
	/// TypedNodeInstance before casting to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	/// <summary>
	/// After this runs, NodeInstance returns null until Instantiate or AssociateInstanceInternal
	/// sets a node again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight local inputs, while NodeOutputCount below still adds only one.
	/// </summary>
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
			default:
				// Example: with 10 left after the base, null is returned and index becomes 2.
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
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy()
	{
	}

	/// <summary>
	/// The base members come first, then eight argument references and Result, in the same order as
	/// the fields.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The arguments are at 5 to 12 and Result at 13, so valid indices run from 0 through 13.
	/// </summary>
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

	/// <summary>
	/// Static factory that returns a new eight-argument proxy.
	/// </summary>
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
