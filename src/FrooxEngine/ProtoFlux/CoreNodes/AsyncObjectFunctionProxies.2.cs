/*
 * Each class here is a synced data-model wrapper for one asynchronous function-proxy node whose
 * signature returns Task<TResult> from five to eight arguments. Per argument, it holds a SyncRef
 * input pointing at another node's output, and it holds one object output carrying the result.
 * Instantiate creates the runtime node and AssociateInstanceInternal binds an existing one; either
 * way it is kept in TypedNodeInstance until ClearInstance empties it. Inputs and outputs are
 * looked up by index: the base class is asked first, then this class maps what remains onto its
 * own arguments. GetSyncMember lists the base members first, then the arguments in order, then
 * Result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;



/// <summary>
/// The delegate type handed to the base proxy is Func with seven arguments returning
/// Task&lt;TResult&gt;. Arguments constrained to unmanaged (T0, T2, T3, T5, T6) are read through
/// value outputs, and the unconstrained ones (T1, T4) through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// References the output of another node that supplies argument 0. Because T0 is unmanaged,
	// this must be a value output rather than an object output.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// T1 has no unmanaged constraint, so argument 1 can only be wired to an object output.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// The single output added by this class; it holds the TResult produced by the awaited task,
	// and it sits after every base output in output numbering.
	public NodeObjectOutput<TResult> Result;

	// Names the runtime node class this wrapper stands for; it is the type of the same name in the
	// global FrooxEngine.ProtoFlux.CoreNodes namespace, not this class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// It is null until Instantiate or AssociateInstanceInternal runs, and it returns to null after
	// ClearInstance; the private setter keeps those three methods as the only writers.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Only one node may exist per wrapper at a time, so a second call throws until ClearInstance
	// has run. The new node is stored before it is returned.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		// The `as` cast yields null if N is not compatible with the node type, but the node has
		// already been stored in TypedNodeInstance at that point.
		return instance as N;
	}

	// Binds a node that already exists instead of creating one. Unlike Instantiate, it does not
	// check for an existing instance, so it replaces any node already held.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		// A node of any other type, including one with different generic arguments, is rejected
		// here and TypedNodeInstance keeps its previous value.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	// Dropping the reference is what allows Instantiate to succeed again on this wrapper.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The seven argument inputs are counted on top of whatever inputs the base class reports,
	// matching the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Resolves an input index that is shared across the class chain. The base class is consulted
	// first; only when it returns null is index read as local to this class, so local 0 is Arg0
	// and local 6 is Arg6.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// index is passed by ref, so the base call can change it before the switch below reads it.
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
				// An index past this class's inputs is lowered by its seven inputs and null is
				// returned, so a caller can keep counting on from there. For example, local 9
				// leaves index at 2.
				index -= 7;
				return null;
		}
	}

	// Output lookup uses the same chaining as inputs: base outputs come first, and this class adds
	// exactly one output at local index 0.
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

		// When the index is not 0, the single output is subtracted: local 3 becomes 2 and null is
		// returned.
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are set up first, then every argument reference and the result output are
	// created. Until this runs, Arg0 through Arg6 and Result are null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Fixed numbering of every synced member. Indices 0 to 4 are the inherited members, 5 to 11
	// are Arg0 to Arg6 in argument order, and 12 is Result. Inserting or reordering an argument
	// shifts every later index, and any index above 12 or below 0 throws.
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

	// Static factory for the wrapper itself; it does not create the runtime node, which still
	// requires Instantiate.
	public static AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// This is the eight-argument variant of the class above, with the same value and object split plus
/// an unmanaged T7 read through a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// This is the extra argument compared with the seven-argument variant, so it shifts Result to
	// local output 0 as before but to sync member 13.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// It reports eight inputs beyond the base class, one for each case from 0 to 7 in
	// GetInputInternal.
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
				// Eight is subtracted here to match NodeInputCount; a mismatch between these two
				// numbers would make indices past this class resolve to the wrong input.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// The inherited members still occupy 0 to 4, Arg0 to Arg7 take 5 to 12, and Result is 13, so
	// this class exposes 14 members in total.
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

	// This returns a new eight-argument wrapper with no node attached.
	public static AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// In this family, arguments 0, 1 and 4 are unconstrained and wired to object outputs, while T2 and
/// T3 must be unmanaged and use value outputs. The delegate takes five arguments and returns
/// Task&lt;TResult&gt;.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged
{
	// Unlike the _0012 classes, argument 0 here is an object output, because T0 carries no
	// unmanaged constraint.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// With five arguments the input count grows by five, so local input indices 0 to 4 are valid
	// and 5 upward falls through to the default case.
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
				// The subtraction equals the five inputs counted above; for example, local 6
				// leaves index at 1 and returns null.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Members 5 to 9 are Arg0 to Arg4 and 10 is Result. This gives 11 members, two fewer than the
	// seven-argument classes.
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

	public static AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// This six-argument form adds an unmanaged T5 as a value-output input to the five-argument layout
/// above.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// It reports six inputs beyond the base class, matching cases 0 to 5 and the subtraction of
	// six in the default case.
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

		if (index == 0)
		{
			return Result;
		}

		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Result moves to index 11 here because Arg5 takes index 10.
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

	public static AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// This seven-argument form keeps the object outputs for arguments 0, 1 and 4 and uses value
/// outputs for unmanaged T2, T3, T5 and T6. Its member numbering matches the first seven-argument
/// class, although the argument kinds differ.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// It reports seven inputs beyond the base class; this must stay equal to the seven cases below
	// and the subtraction of seven.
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
				// An index past the seven local inputs is lowered by seven before null is
				// returned; local 7 becomes 0 for whatever follows.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// Members 5 to 11 are Arg0 to Arg6 in argument order, and 12 is Result. Any other index throws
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
			11 => Arg6,
			12 => Result,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	// This returns a new seven-argument wrapper; TypedNodeInstance stays null until a node is
	// instantiated or associated.
	public static AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
