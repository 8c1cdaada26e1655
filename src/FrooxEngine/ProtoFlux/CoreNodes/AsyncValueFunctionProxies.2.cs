/*
 * Four generic data-model classes each pair with the ProtoFlux node type of the same name and
 * generic arguments in the global FrooxEngine.ProtoFlux.CoreNodes namespace, holding the wiring
 * for an asynchronous function call that yields a TResult. Each argument is a SyncRef to another
 * node's output: a value output when its type parameter is constrained to unmanaged, an object
 * output otherwise, and the single Result is always a value output. Instantiate creates the paired
 * node once, AssociateInstanceInternal binds an existing one, and ClearInstance drops it, so
 * TypedNodeInstance is the shared state behind NodeInstance. Input and output lookups call the
 * base first and only then map the remaining index onto this class's own slots. GetSyncMember
 * lists five inherited members at indices 0 to 4, then the arguments, then Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument variant: T0, T2, T6, T7 and TResult must be unmanaged, so Arg0, Arg2, Arg6 and
/// Arg7 bind value outputs while Arg1, Arg3, Arg4 and Arg5 bind object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonAndVectors)]
public class AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// Names the runtime node type this data model creates and accepts; it must match the type used
	// in Instantiate and AssociateInstanceInternal.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Bound to a value output because T0 is unmanaged; the SyncRef is created in
	// InitializeSyncMembers, not here.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	// T1 has no unmanaged constraint, so this input references an object output instead of a value
	// output.
	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// The only output this class adds; GetOutputInternal returns it at relative index 0.
	public NodeValueOutput<TResult> Result;

	// Null until Instantiate or AssociateInstanceInternal sets it, and reset to null by
	// ClearInstance; the setter is private so only those three methods change it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Allowed once per association: a second call throws until ClearInstance runs.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		// The new node is stored even when it is not an N, in which case the as cast hands back
		// null.
		return asyncValueFunctionProxy as N;
	}

	// Binds an existing node rather than creating one; a node of any other type is refused with an
	// ArgumentException and leaves TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> definedNodeInstance)
		{
			TypedNodeInstance = definedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	// Clearing makes a later Instantiate call legal again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the eight argument inputs to the base count; this must stay in step with the
	// cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base lookup runs first; only when it yields null is index treated as relative to this
	// class's slots, with 0 to 7 mapping to Arg0 to Arg7.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef @in = base.GetInputInternal(ref index);
		if (@in != null)
		{
			return @in;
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
				// Out of range: index is shifted past the eight slots this class owns and null
				// reports a miss, so index 8 leaves 0 and index 9 leaves 1.
				index -= 8;
				return null;
		}
	}

	// Same pattern as the input lookup but with one slot: relative index 0 is Result, anything
	// else is reduced by one and reported as null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput @out = base.GetOutputInternal(ref index);
		if (@out != null)
		{
			return @out;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are created before the arguments, and every field here must exist before
	// GetSyncMember or the lookups read it.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Fixed order: inherited persistent, updateOrder, EnabledField, Next and Method occupy 0 to 4,
	// Arg0 to Arg7 take 5 to 12 and Result is 13; anything else throws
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
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a fresh data-model instance of this exact closed generic type.
	public static AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument variant of the same class: T0, T2, T6 and TResult are unmanaged, so Arg0, Arg2
/// and Arg6 bind value outputs and the rest bind object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonAndVectors)]
public class AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held; otherwise creates the matching seven-argument node and
	// records it before returning it cast to N.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	// Accepts only the seven-argument node type with identical generic arguments; a mismatch
	// throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> definedNodeInstance)
		{
			TypedNodeInstance = definedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs plus the base inputs; the switch in GetInputInternal covers relative
	// indices 0 to 6.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef @in = base.GetInputInternal(ref index);
		if (@in != null)
		{
			return @in;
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
				// With seven owned slots, a relative index of 7 becomes 0 and null is returned.
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput @out = base.GetOutputInternal(ref index);
		if (@out != null)
		{
			return @out;
		}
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
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result sits at 12 here because there is no Arg7; indices from 13 upward throw.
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

	public static AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_003A<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Six-argument variant with only T2 and TResult constrained to unmanaged, so Arg2 is the only
/// argument bound to a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonAndVectors)]
public class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>);

	// T0 has no unmanaged constraint in this variant, so unlike the 003A classes Arg0 references
	// an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the six-argument node once; a repeated call without ClearInstance throws
	// InvalidOperationException.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	// A node whose type or generic arguments differ is refused with an ArgumentException naming
	// the expected type.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> definedNodeInstance)
		{
			TypedNodeInstance = definedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs are added to whatever the base reports.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base lookup misses, relative indices 0 to 5 return Arg0 to Arg5 in declaration
	// order.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef @in = base.GetInputInternal(ref index);
		if (@in != null)
		{
			return @in;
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
				// Misses subtract six, so relative index 6 becomes 0 before null is returned.
				index -= 6;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput @out = base.GetOutputInternal(ref index);
		if (@out != null)
		{
			return @out;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// The order of creation does not affect indexing; GetSyncMember alone fixes the positions.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// The inherited members keep 0 to 4, Arg0 to Arg5 follow at 5 to 10 and Result is 11, the
	// shortest table of the four classes.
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

	public static AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Seven-argument 003B variant: T2, T6 and TResult are unmanaged, so Arg2 and Arg6 bind value
/// outputs and Arg0, Arg1, Arg3, Arg4 and Arg5 bind object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.CommonAndVectors)]
public class AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Like the other variants it refuses a second instantiation while TypedNodeInstance is set.
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		return asyncValueFunctionProxy as N;
	}

	// Only a node of exactly this closed generic type is associated; anything else throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> definedNodeInstance)
		{
			TypedNodeInstance = definedNodeInstance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs are added, matching cases 0 to 6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef @in = base.GetInputInternal(ref index);
		if (@in != null)
		{
			return @in;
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
				// Misses move index past the seven owned slots, so relative index 9 becomes 2.
				index -= 7;
				return null;
		}
	}

	// Result is the single added output at relative index 0; other indices drop by one and return
	// null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput @out = base.GetOutputInternal(ref index);
		if (@out != null)
		{
			return @out;
		}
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
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg0 to Arg6 take 5 to 11 and Result takes 12, the same layout as the seven-argument 003A
	// class even though its arguments bind different output kinds.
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

	// Static factory returning a new data-model instance of this seven-argument 003B type.
	public static AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_003B<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
