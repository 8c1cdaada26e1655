/*
 * These classes are data-model proxies for runtime async function nodes of the same names in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. There are five of them, for functions of five to
 * eight arguments returning a Task of an unmanaged result. Each proxy holds one synchronized
 * reference per argument, pointing at another node's output, plus a Result value output. It
 * exposes these members to the base class through index lookups that continue the base class's own
 * numbering. Separately, it creates or adopts exactly one runtime node instance and keeps it in
 * TypedNodeInstance until ClearInstance releases it.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a seven-argument async function whose arguments are read through the Arg fields.
/// Arguments whose type parameter is constrained to unmanaged are wired to value outputs; T1 and T4
/// are unconstrained and use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SixtyFour)]
public class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// Reference to the node output that supplies the first argument. It is a value output because
	// T0 is unmanaged.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	// Object output, since T1 carries no unmanaged constraint; Arg4 follows the same rule.
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	// Output that carries the awaited TResult; it is the only output this class adds on top of the
	// base.
	public NodeValueOutput<TResult> Result;

	// Maps a flat member index to a synchronized member. Indices 0 to 4 return members declared on
	// the base class, 5 to 11 return Arg0 to Arg6, and 12 returns Result. Adding, removing or
	// reordering a field means renumbering this chain to match.
	public override ISyncMember GetSyncMember(int index)
	{
		if (index == 0)
		{
			return persistent;
		}
		if (index == 1)
		{
			return updateOrder;
		}
		if (index == 2)
		{
			return EnabledField;
		}
		if (index == 3)
		{
			return Next;
		}
		if (index == 4)
		{
			return Method;
		}
		if (index == 5)
		{
			return Arg0;
		}
		if (index == 6)
		{
			return Arg1;
		}
		if (index == 7)
		{
			return Arg2;
		}
		if (index == 8)
		{
			return Arg3;
		}
		if (index == 9)
		{
			return Arg4;
		}
		if (index == 10)
		{
			return Arg5;
		}
		if (index == 11)
		{
			return Arg6;
		}
		if (index == 12)
		{
			return Result;
		}
		// Any index past Result, or a negative one, has no member.
		throw new ArgumentOutOfRangeException();
	}

	// Reports the runtime node type this proxy stands for, not the proxy's own type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>);

	// Runtime node bound to this proxy; null until Instantiate or AssociateInstanceInternal sets
	// it, and again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node, at most once per binding.
	public override N Instantiate<N>()
	{
		// A second call without an intervening ClearInstance throws rather than replacing the
		// bound node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		// The node is stored before the cast. If N is not a type the node can be cast to, the
		// caller gets null while the proxy stays bound.
		return instance as N;
	}

	// Binds an existing runtime node instead of creating one, accepting only the exact generic
	// node type this proxy describes.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// A node of any other type, or null, is rejected with an ArgumentException and the current
		// binding is left unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	// Drops the binding so that Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input for each argument reference (seven here) to whatever inputs the base class
	// declares.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Input lookup is chained: the base class is asked first with the same ref index. If it
	// returns a reference, that wins. Otherwise the index is treated as relative to this class's
	// arguments.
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
			// An index beyond the seven arguments is reduced by seven and null is returned. For
			// example, 9 becomes 2, so a caller further along the chain can resolve the remainder.
			index -= 7;
			return null;
		}
	}

	// Same chaining as input lookup: after the base class, index 0 is Result. Any other index is
	// reduced by one and null is returned.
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

	// Base members are created first, then the arguments in declaration order and Result last.
	// This order matches the numbering used by GetSyncMember.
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
		Result = new NodeValueOutput<TResult>();
	}

	// Static factory that returns a fresh proxy; sync members are set up by InitializeSyncMembers,
	// not here.
	public static AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
/// <summary>
/// Eight-argument version of the class above: it adds Arg7 as a value-output reference, and its
/// lookups shift Result one place later.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SixtyFour)]
public class AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	// Extra argument; T7 is unmanaged, so it takes a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override ISyncMember GetSyncMember(int index)
	{
		if (index == 0)
		{
			return persistent;
		}
		if (index == 1)
		{
			return updateOrder;
		}
		if (index == 2)
		{
			return EnabledField;
		}
		if (index == 3)
		{
			return Next;
		}
		if (index == 4)
		{
			return Method;
		}
		if (index == 5)
		{
			return Arg0;
		}
		if (index == 6)
		{
			return Arg1;
		}
		if (index == 7)
		{
			return Arg2;
		}
		if (index == 8)
		{
			return Arg3;
		}
		if (index == 9)
		{
			return Arg4;
		}
		if (index == 10)
		{
			return Arg5;
		}
		if (index == 11)
		{
			return Arg6;
		}
		if (index == 12)
		{
			// Arg7 takes index 12, which moves Result to 13; the last valid member index is
			// therefore 13.
			return Arg7;
		}
		if (index == 13)
		{
			return Result;
		}
		throw new ArgumentOutOfRangeException();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	// Holds the eight-argument runtime node; the same create-once and clear-to-reuse rule applies.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiating twice without ClearInstance is refused here as well.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// Only the eight-argument runtime node type is accepted for binding.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs are added to the base count.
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
			// With eight arguments, an unmatched index is reduced by eight. For example, 10 leaves
			// 2 for the next resolver.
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
		// Only index 0 maps to Result; every other index is reduced by one.
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Arg7 is created after Arg6 and before Result, keeping member order aligned with
		// GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public static AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0012<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
/// <summary>
/// Five-argument proxy. Here T0, T1 and T4 have no unmanaged constraint and are read through object
/// outputs. T2, T3 and the result are unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SixtyFour)]
public class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	// Unlike the _0012 classes, the first argument is an object output.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	// Result sits at member index 10 in this class, right after Arg4.
	public NodeValueOutput<TResult> Result;

	// Indices 0 to 4 are base members, 5 to 9 are Arg0 to Arg4, and 10 is Result.
	public override ISyncMember GetSyncMember(int index)
	{
		if (index == 0)
		{
			return persistent;
		}
		if (index == 1)
		{
			return updateOrder;
		}
		if (index == 2)
		{
			return EnabledField;
		}
		if (index == 3)
		{
			return Next;
		}
		if (index == 4)
		{
			return Method;
		}
		if (index == 5)
		{
			return Arg0;
		}
		if (index == 6)
		{
			return Arg1;
		}
		if (index == 7)
		{
			return Arg2;
		}
		if (index == 8)
		{
			return Arg3;
		}
		if (index == 9)
		{
			return Arg4;
		}
		if (index == 10)
		{
			return Result;
		}
		// Index 11 or higher has no member and throws.
		throw new ArgumentOutOfRangeException();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to create a second runtime node while one is bound.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// Any node other than the five-argument runtime type is rejected.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five argument inputs are added to those of the base class.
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
			// The unmatched index is reduced by five. For example, 6 becomes 1 for whichever
			// resolver comes next.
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
		// Non-zero indices shrink by one so the count of outputs consumed here stays consistent
		// with NodeOutputCount.
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Creation order of Arg0 to Arg4 and Result mirrors the index order in GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	public static AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, TResult>();
	}
}
/// <summary>
/// Six-argument version of the five-argument proxy, adding Arg5 as an unmanaged value input.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SixtyFour)]
public class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	// T5 is unmanaged, so this argument reads a value output.
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override ISyncMember GetSyncMember(int index)
	{
		if (index == 0)
		{
			return persistent;
		}
		if (index == 1)
		{
			return updateOrder;
		}
		if (index == 2)
		{
			return EnabledField;
		}
		if (index == 3)
		{
			return Next;
		}
		if (index == 4)
		{
			return Method;
		}
		if (index == 5)
		{
			return Arg0;
		}
		if (index == 6)
		{
			return Arg1;
		}
		if (index == 7)
		{
			return Arg2;
		}
		if (index == 8)
		{
			return Arg3;
		}
		if (index == 9)
		{
			return Arg4;
		}
		// Arg5 occupies index 10, so Result moves to 11.
		if (index == 10)
		{
			return Arg5;
		}
		if (index == 11)
		{
			return Result;
		}
		throw new ArgumentOutOfRangeException();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same once-only creation guard as the other proxies.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// Binding accepts only the six-argument runtime node type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs are added.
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
			// Unmatched indices drop by six. For example, 8 becomes 2.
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
		// Arg5 is created between Arg4 and Result, matching its lookup index.
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	public static AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
/// <summary>
/// Seven-argument version of the _0013 family: three object-output arguments (T0, T1, T4) and four
/// value-output arguments (T2, T3, T5, T6).
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.SixtyFour)]
public class AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	// T6 is unmanaged, so this argument also reads a value output.
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override ISyncMember GetSyncMember(int index)
	{
		if (index == 0)
		{
			return persistent;
		}
		if (index == 1)
		{
			return updateOrder;
		}
		if (index == 2)
		{
			return EnabledField;
		}
		if (index == 3)
		{
			return Next;
		}
		if (index == 4)
		{
			return Method;
		}
		if (index == 5)
		{
			return Arg0;
		}
		if (index == 6)
		{
			return Arg1;
		}
		if (index == 7)
		{
			return Arg2;
		}
		if (index == 8)
		{
			return Arg3;
		}
		if (index == 9)
		{
			return Arg4;
		}
		if (index == 10)
		{
			return Arg5;
		}
		if (index == 11)
		{
			return Arg6;
		}
		// Result is the last member at index 12, after Arg6 at 11.
		if (index == 12)
		{
			return Result;
		}
		throw new ArgumentOutOfRangeException();
	}

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A bound node must be cleared before another can be created.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// Only the seven-argument _0013 runtime node type can be associated.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are added to the base count.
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
			// Unmatched indices drop by seven. For example, 7 becomes 0 for the next resolver.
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
		// Indices other than 0 are reduced by one before returning null.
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
		// Result is created last, after all seven argument references.
		Result = new NodeValueOutput<TResult>();
	}

	// Static factory for the seven-argument _0013 proxy, matching the factories on the other
	// classes.
	public static AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0013<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
