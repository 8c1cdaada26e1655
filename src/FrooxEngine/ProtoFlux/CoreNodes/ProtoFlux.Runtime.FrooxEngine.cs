/*
 * Wraps four generic ProtoFlux "Async Function Proxy" runtime nodes so that their inputs, output
 * and settings live as synced members of the engine's data model. Each wrapper holds at most one
 * runtime node in TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal
 * attaches an existing one after a type check, and ClearInstance drops it so another can be made.
 * Each ArgN field refers to another node's output: a value output where the type parameter is
 * constrained to unmanaged, an object output otherwise. Result is the single output.
 * GetInputInternal, GetOutputInternal and GetSyncMember map integer indices to these members, and
 * the base class claims the lowest indices first.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
/// A proxy node that can call an async method to compute the result
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// Arg0 to Arg7 follow the delegate's parameter order. Positions whose type parameter is
	// constrained to unmanaged (T1, T4 and T7 here) take a value output; the rest take an object
	// output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// TResult has no constraint, so the result is exposed as an object output.
	public NodeObjectOutput<TResult> Result;

	// The global:: prefix is required. Inside this namespace the name FrooxEngine resolves to the
	// nested FrooxEngine.FrooxEngine namespace, so an unprefixed path would point back at this
	// wrapper class instead of the runtime node.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Holds the runtime node paired with this wrapper, or null when none is attached. NodeInstance
	// exposes the same object through the INode interface.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node can be created per wrapper; ClearInstance must run before another
		// can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast. If N is not a type the node converts to, the
		// method returns null while TypedNodeInstance stays set.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of the wrong type throws and leaves any current instance untouched. A matching
		// node replaces the current one, because this path skips the already-instantiated check
		// that Instantiate makes.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped here; the node object itself is not touched by this
		// method.
		TypedNodeInstance = null;
	}

	// Adds eight inputs after the base's, one per ArgN. This count must agree with the cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take the lowest indices, so this class's arguments are reached only when the
		// base returns null.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The index arriving here is read relative to Arg0; for example, 3 returns Arg3.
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
			// On a miss, the eight arguments are subtracted so the caller holds an index relative
			// to whatever follows this class. For example, 10 becomes 2 and null is returned.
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
		// Result sits at relative index 0. Any other index is reduced by one and null is returned;
		// for example, 2 becomes 1.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	// All four wrappers report this same display name, so the name alone does not tell which
	// variant is in use.
	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_006D()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then each argument reference and the output.
		// GetSyncMember hands out these exact objects.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited persistent, updateOrder, EnabledField, Next and Method
		// members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Anything that addresses members by
		// number depends on this order, so inserting a field shifts every later index.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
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
		case 13:
			return Result;
		default:
			// Any index outside 0 to 13, including a negative one, throws.
			throw new ArgumentOutOfRangeException();
		}
	}

// Static factory that only calls the parameterless constructor.
public static AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
{
return new AsyncObjectFunctionProxy_006D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
}

/// <summary>
/// A proxy node that can call an async method to compute the result
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged
{
	// Value outputs are at T0 and T4, the two parameters constrained to unmanaged; the other five
	// arguments take object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	// This class has seven arguments plus TResult, so it is a separate generic type from the
	// nine-parameter AsyncObjectFunctionProxy_006E below, even though both share a name. C# tells
	// them apart by the number of type parameters.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same single-instance rule as in the other wrappers; the stored node blocks a second
			// call until ClearInstance runs.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs follow the base's, matching cases 0 to 6 below.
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
			// With seven arguments, relative index 9 misses and leaves the caller with 2.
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
		// The output side is the same as in every wrapper here: one Result at relative index 0.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_006E()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// With no Arg7 the numbering ends one earlier: Arg0 to Arg6 are at 5 to 11 and Result is
		// at 12, so 13 throws.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

public static AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
{
return new AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
}

/// <summary>
/// A proxy node that can call an async method to compute the result
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// The unmanaged positions are T0, T4 and T7, which get value outputs; the other five arguments
	// get object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	// The type arguments pass through unchanged, so the runtime node and this wrapper always agree
	// on T0 to T7 and TResult.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Same input count as the eight-argument 006D wrapper; only the value/object split differs.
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
			// For example, relative index 8 is the first index past Arg7: it returns null and
			// leaves 0 for the caller.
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

	public AsyncObjectFunctionProxy_006E()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The order of creation here mirrors the field order and the GetSyncMember numbering
		// below.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Same layout as the other eight-argument wrapper: Arg7 is at 12 and Result at 13; any
		// other index past 13 throws.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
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
		case 13:
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

public static AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
{
return new AsyncObjectFunctionProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
}

/// <summary>
/// A proxy node that can call an async method to compute the result
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T4 : unmanaged
{
	// Only T4 is constrained to unmanaged, so Arg4 is the single value-kind input; the other six
	// arguments take object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment expression stores the new node in the property and in the local in one
		// step, before the cast to N.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult> result = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Requires the exact eight-parameter 006F runtime type; an instance of any other proxy
		// variant is rejected with an ArgumentException.
		if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
		TypedNodeInstance = typedNodeInstance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus seven, one for each of Arg0 to Arg6.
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
			// Subtracting seven on a miss turns, for example, relative index 7 into 0 for the
			// caller.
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

	public AsyncObjectFunctionProxy_006F()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base call runs first so the inherited members exist before this class adds its own.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The five inherited members come first, then Arg0 to Arg6 at 5 to 11 and Result at 12;
		// all other indices throw.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

// Static factory equivalent to the parameterless constructor.
public static AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
{
return new AsyncObjectFunctionProxy_006F<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
}
}
