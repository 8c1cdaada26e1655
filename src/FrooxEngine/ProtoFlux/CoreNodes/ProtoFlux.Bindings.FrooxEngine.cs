/*
 * Four bindings that let the data model hold an asynchronous function-proxy node whose delegate
 * takes seven or eight arguments and returns a Task of an unmanaged result. Each class keeps one
 * SyncRef per argument, pointing at another node's value or object output, plus one
 * NodeValueOutput for the result. Each class is paired with at most one runtime node, which
 * Instantiate creates or AssociateInstanceInternal attaches, and which ClearInstance drops. Inputs
 * and outputs are numbered after the base class's own: the lookups ask the base first and only
 * then map the index onto the arguments or the result. GetSyncMember numbers the five inherited
 * members first, then the arguments in order, then the result.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Binding for an eight-argument delegate; arguments 1, 3, 4 and 7 and the result must be unmanaged
/// and are wired to value outputs, while 0, 2, 5 and 6 are wired to object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Each ArgN is a reference to another node's output rather than a stored value; an object
	// output for reference-like types, a value output where the type parameter is unmanaged.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// The single output of this node, separate from whatever outputs the base class exposes.
	public NodeValueOutput<TResult> Result;

	// Names the runtime node type that this binding creates, closed over the same type arguments,
	// so the binding and its node always agree on the delegate signature.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Holds the runtime node paired with this binding; null until Instantiate or
	// AssociateInstanceInternal runs and again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and records it; calling it twice without ClearInstance in between
	// throws rather than replacing the existing node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		// The node is stored before the cast, so if N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance still holds the new node.
		return typedNodeInstance as N;
	}

	// Attaches an existing runtime node instead of creating one; the node must be this exact
	// generic type or derive from it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		// A null node also fails the cast and ends here, so passing null throws ArgumentException
		// rather than clearing the instance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	// Forgets the paired node so that Instantiate may be called again; the node object itself is
	// not touched.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs are added on top of the base count, one for each Arg field, and the result is
	// the one added output; these must stay in step with the switch cases below.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base is asked first; only when it returns null does the switch read index as counted
	// from the first argument, so Arg0 always follows the base's inputs.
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
		// No argument matched, so the eight argument slots are subtracted from the index before
		// returning null; for example, index 10 comes back as 2 for whatever lookup continues the
		// chain.
		default:
			index -= 8;
			return null;
		}
	}

	// Same chaining as the input lookup: base outputs first, then local index 0 is Result.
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
		// Index 0 is the only local output, so one slot is consumed on a miss; an index of 3
		// leaves as 2.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0065()
	{
	}

	// The base members are created first, then each argument reference and the result output; the
	// fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Fixed numbering of every sync member: 0 to 4 are the inherited persistent, updateOrder,
	// EnabledField, Next and Method, 5 to 12 are Arg0 to Arg7, and 13 is Result. Reordering these
	// cases changes which member each index resolves to.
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
			return base.Method;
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
		// Any index below 0 or above 13 is rejected with an exception instead of returning null.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that builds the binding through its parameterless constructor.
	public static AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0065<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument binding: arguments 0, 3 and 4 and the result are unmanaged and wired to value
/// outputs, while 1, 2, 5 and 6 are wired to object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Unlike the eight-argument class above, the first argument here is a value output.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs match the seven Arg fields and the seven switch cases in GetInputInternal.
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
			// Seven slots are consumed on a miss, so local index 9 continues as 2.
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

	public AsyncValueFunctionProxy_0066()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Same layout as the eight-argument class minus Arg7, so Result moves up to index 12 and 13
	// now throws.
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
			return base.Method;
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

	public static AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Shares its name with the seven-argument class above; C# tells the two apart by their number of
/// type parameters, so Instantiate always builds the runtime node of matching arity. Here arguments
/// 0, 3, 4 and 7 and the result are unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Argument order and kinds follow the seven-argument class of the same name, with Arg7 added
	// as one more value output.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs now, because Arg7 is added to the seven of the same-named class above.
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
			// Eight slots are consumed on a miss; an index of 8 after the base leaves as 0.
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

	public AsyncValueFunctionProxy_0066()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Index 12 is Arg7 here and Result moves to 13, so code that stores these indices must know
	// which arity it is dealing with.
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
			return base.Method;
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

	// The explicit type arguments pick the eight-parameter class rather than its seven-parameter
	// namesake.
	public static AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0066<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument binding in which only arguments 3 and 4 and the result are constrained to
/// unmanaged; the first three arguments are all object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Value | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object | GenericTypesAttribute.Group.Object)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
	// Arg0 through Arg2 all reference object outputs, so no unmanaged constraint applies to T0, T1
	// or T2.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs, one for each Arg field below.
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
			// Seven argument slots are subtracted on a miss, so local index 7 becomes 0.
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
		// The single result slot is consumed before returning null.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0067()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Same numbering as the other seven-argument class: inherited members at 0 to 4, Arg0 to Arg6
	// at 5 to 11 and Result at 12.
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
			return base.Method;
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
			// Indices past 12 throw, since this class has no Arg7.
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that builds this seven-argument binding through its parameterless
	// constructor.
	public static AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0067<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
