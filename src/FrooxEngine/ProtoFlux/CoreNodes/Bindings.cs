/*
 * Binds four generic async function-proxy node types from global::FrooxEngine.ProtoFlux.CoreNodes
 * to synchronized data-model components, one binding class per argument count and argument shape.
 * Each binding holds one SyncRef per call argument and one Result output. It creates or adopts a
 * single typed node instance and maps flat indices onto its inputs, outputs and sync members after
 * the base class has taken its share. Arguments whose type parameter is constrained to unmanaged
 * are wired from value outputs, and the rest from object outputs. NodeInstance stays null until
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance must run before Instantiate
 * can succeed again.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binding for a six-argument async function whose second argument, T1, is unmanaged and so is
/// wired from a value output, while the other five come from object outputs and TResult leaves
/// through an object output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged
{
	// Argument references are declared in parameter order, and GetInputInternal and GetSyncMember
	// both rely on that order.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	// This is the only value-output input in this class, matching the unmanaged constraint on T1.
	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// The one output this class adds, carrying a TResult.
	public NodeObjectOutput<TResult> Result;

	// The type reported here is the same one AssociateInstanceInternal checks incoming nodes
	// against.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>);

	// Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; the private
	// setter keeps those three as the only writers.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	// Exposes the typed instance through the untyped interface, so it is null until one of the two
	// setters has run.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one node may exist per binding, so a second call without ClearInstance in between
		// throws instead of replacing the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_T = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_T;
		// The instance is stored before the cast, so if N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance stays set.
		return asyncObjectFunctionProxy_T as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing node rather than creating one; a node of any other type, or null,
		// fails the pattern and throws, leaving the current instance untouched.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		// Only drops the reference held here, which lets Instantiate create a fresh node
		// afterwards.
		TypedNodeInstance = null;
	}

	// The six here must match the Arg0 to Arg5 cases in GetInputInternal, or indices counted from
	// NodeInputCount would miss or overrun them.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first. A non-null answer means the index was one of its inputs;
		// otherwise the index, as left by that call, counts from Arg0.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			_ => ProcessFallback(ref index), 
		};
		// For an index past Arg5, this subtracts the six local inputs and returns null so a caller
		// chaining the same ref index can continue; for example, a remaining index of 8 leaves 2.
		ISyncRef ProcessFallback(ref int index)
		{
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
		// Same chaining as the inputs but with one local slot: 0 yields Result, and a higher index
		// is reduced by one, so 3 leaves 2 and returns null.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_003D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then each argument reference and the output; until this
		// runs every field here is null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are the base members, 5 to 10 the arguments in order and 11 the Result; any
		// other index throws ArgumentOutOfRangeException.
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

	// Static factory for the binding itself, not the node, which only Instantiate creates.
	public static AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument variant in which T1 and T6 are unmanaged, so Arg1 and Arg6 read value outputs and
/// the other five read object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// Compared with the six-argument binding, this input is extra, and its value-output type
	// follows the unmanaged constraint on T6.
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same single-instance rule as the other bindings: ClearInstance must run before a
			// second call.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_T = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_T;
		return asyncObjectFunctionProxy_T as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of the six-argument type fails this check because its generic arity differs.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs here, so the fallback in GetInputInternal subtracts 7 and GetSyncMember places
	// Result at slot 12.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			_ => ProcessFallback(ref index), 
		};
		ISyncRef ProcessFallback(ref int index)
		{
			// For example, a remaining index of 9 beyond this class's inputs becomes 2.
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_003D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg6 takes slot 11, which pushes Result to 12, and any index above 12 throws.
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

	// Factory for the binding only; the node still comes from Instantiate.
	public static AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument variant with T1, T6 and T7 unmanaged, so those three arguments read value outputs
/// and the other five read object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// Last input, whose value-output type follows the unmanaged constraint on T7.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws for the same reason as the smaller bindings: the binding keeps one node for
			// its lifetime unless ClearInstance is called.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_T = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_T;
		return asyncObjectFunctionProxy_T as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs, matching cases 0 to 7 in GetInputInternal and the subtraction of 8 in its
	// fallback.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => ProcessFallback(ref index), 
		};
		ISyncRef ProcessFallback(ref int index)
		{
			// For example, a remaining index of 10 becomes 2 here.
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
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_003D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 5 to 12 hold Arg0 to Arg7 and slot 13 holds Result, so the valid range is 0 to 13.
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

	// Factory for the binding only.
	public static AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Six-argument variant where only the first argument, T0, is unmanaged: Arg0 reads a value output
/// and Arg1 to Arg5 read object outputs, the reverse placement of the first binding, where T1 is
/// the value argument.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged
{
	// Here the value-output input is Arg0 rather than Arg1.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_T = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_T;
		return asyncObjectFunctionProxy_T as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The check is against the AsyncObjectFunctionProxy_003E node type, so a node of the same
		// arity from the AsyncObjectFunctionProxy_003D family fails it and throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Same six-input count as the first binding, so the fallback below subtracts 6.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			_ => ProcessFallback(ref index), 
		};
		ISyncRef ProcessFallback(ref int index)
		{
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
		// Result is the only added output; index 0 returns it and a higher index is reduced by
		// one.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_003E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The layout matches the first binding: base members at 0 to 4, arguments at 5 to 10 and
		// Result at 11.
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

	// Factory for the binding only.
	public static AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
