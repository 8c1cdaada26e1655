/*
 * Wraps ProtoFlux runtime async function nodes in synchronized data-model components, with one
 * generic class for each arity from four to eight arguments. In each class the first argument is
 * wired from an object output and the rest from value outputs whose types are constrained to
 * unmanaged, all feeding a Func that returns Task<TResult>. Each class holds at most one runtime
 * node at a time: Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance releases it so Instantiate can succeed again. Inputs and outputs are looked up by
 * one shared index that the base class gets first. GetSyncMember numbers the inherited members 0
 * to 4, then the arguments in order, then Result.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument form: the delegate Func&lt;T0, T1, T2, T3, Task&lt;TResult&gt;&gt; is the base
/// class's type argument, and every index table below is sized for four inputs and one output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// Arg0 links to an object output of T0, while Arg1 to Arg3 link to value outputs, which
	/// matches the unmanaged constraints placed only on T1 to T3.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Result is the single output this class adds, and it is what GetOutputInternal returns at
	/// local index 0.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	/// <summary>
	/// The global:: prefix is required because inside namespace
	/// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes a bare FrooxEngine.ProtoFlux would resolve to
	/// this wrapper's own namespace. NodeType would then name this class instead of the runtime
	/// node.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. NodeInstance exposes the same object through the untyped interface.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node once per binding, and a second call without ClearInstance throws.
	/// The result is cast with as, so if N cannot hold this node type the caller gets null even
	/// though TypedNodeInstance has already been set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var casted = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>();
		TypedNodeInstance = casted;
		return casted as N;
	}

	/// <summary>
	/// Adopts a runtime node that was already built. A node of any other type, or null, fails the
	/// type pattern and raises ArgumentException, leaving TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> castedNode)
		{
			TypedNodeInstance = castedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// The 4 added here must equal the number of cases in GetInputInternal, and the 1 below must
	/// equal the outputs in GetOutputInternal, or index-based lookups would miss members or run
	/// past them.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base call gets the first chance at index. When it returns null, index is treated as
		// local, so Arg0 is 0.
		if (base.GetInputInternal(ref index) is { } val) return val;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			default:
				// Subtracting this class's input count keeps the index relative for any further
				// override. For example, a local index of 6 leaves as 2 with null returned.
				index -= 4;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Same scheme as the inputs with one slot: local 0 returns Result, while local 1 leaves as
		// 0 and returns null.
		if (base.GetOutputInternal(ref index) is { } val) return val;
		if (index is 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Calls the base first, then creates each argument reference and the output, and every field
	/// assigned here is one that GetSyncMember hands out.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The numbering is fixed: 0 to 4 are inherited members, 5 to 8 are Arg0 to Arg3, and 9 is
	/// Result, so inserting a field means renumbering every later case. Any index outside 0 to 9,
	/// negative ones included, throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Parameterless factory for this wrapper, not for the runtime node. The unqualified name
	/// resolves to the wrapper class in the current namespace, and TypedNodeInstance stays null
	/// until it is bound.
	/// </summary>
	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, TResult> __New() => new();
}

/// <summary>
/// Five-argument form, the same in shape as the four-argument class but adding Arg4 of unmanaged T4
/// to the delegate and to every index table.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Arg4 takes local input index 4 and sync member index 9, which pushes Result to 10.
	/// </summary>
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same single-instance rule as the four-argument form: a second call without ClearInstance
	/// throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var casted = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = casted;
		return casted as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> castedNode)
		{
			TypedNodeInstance = castedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Five inputs are added here, so once the base has consumed its share, local input indices run
	/// 0 to 4 and the only local output index is 0.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// For example, a local index of 4 returns Arg4, while 7 falls to the default case and
		// leaves as 2.
		if (base.GetInputInternal(ref index) is { } val) return val;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			default:
				index -= 5;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } val) return val;
		if (index is 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Arguments fill 5 to 9 and Result moves to 10, so the valid indices are 0 to 10.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, TResult> __New() => new();
}

/// <summary>
/// Six-argument form, adding Arg5 of unmanaged T5 to the delegate and extending every index table
/// by one.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var casted = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = casted;
		return casted as N;
	}

	/// <summary>
	/// Only the six-argument runtime node passes this pattern. A runtime node of another arity is a
	/// different closed generic type and throws, even when its leading type arguments match.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> castedNode)
		{
			TypedNodeInstance = castedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Six inputs: the switch in GetInputInternal must list 0 to 5, and its default must subtract
	/// 6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } val) return val;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default:
				// For example, local index 6, one past Arg5, leaves as 0 for the next level.
				index -= 6;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } val) return val;
		if (index is 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Result sits at 11, right after Arg5 at 10, and anything above 11 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
}

/// <summary>
/// Seven-argument form, adding Arg6 of unmanaged T6 and growing each table to seven inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// If N is a type this node cannot be cast to, as yields null, but TypedNodeInstance is already
	/// assigned. A retry therefore throws until ClearInstance is called.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var casted = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = casted;
		return casted as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> castedNode)
		{
			TypedNodeInstance = castedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Dropping the reference here is what re-enables Instantiate, and this method does nothing to
	/// the runtime node itself.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Seven inputs and one output are added on top of the base counts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// For example, local index 9 misses cases 0 to 6 and leaves as 2.
		if (base.GetInputInternal(ref index) is { } val) return val;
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
				index -= 7;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } val) return val;
		if (index is 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Arg0 to Arg6 occupy 5 to 11 and Result is 12, so 13 and above throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
}

/// <summary>
/// Eight-argument form, the largest here: the delegate takes T0 to T7 and returns
/// Task&lt;TResult&gt;, and T1 to T7 are all unmanaged.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Arg7 is the last input, taking local index 7 and sync member index 12.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var casted = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = casted;
		return casted as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the eight-argument runtime node. Anything else, null included, reaches the
		// throw below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> castedNode)
		{
			TypedNodeInstance = castedNode;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Eight inputs, so local index 8 is the first one beyond this class.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } val) return val;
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
				// For example, local index 8 leaves here as 0 and 10 leaves as 2.
				index -= 8;
				return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } val) return val;
		if (index is 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <summary>
	/// Argument references are created in order from Arg0 to Arg7 before Result, the same order
	/// GetSyncMember uses from 5 to 13.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// The highest index is 13 for Result, and 14 and above throw ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			case 12: return Arg7;
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a fresh wrapper whose TypedNodeInstance is null, since only this class can set that
	/// property and no constructor here assigns it.
	/// </summary>
	public static AsyncObjectFunctionProxy_0001<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}
