/*
 * Declares five proxy components that represent asynchronous function nodes in the data model.
 * They take four to eight arguments and produce one object result. Each proxy either creates its
 * runtime node through Instantiate or binds an existing one through AssociateInstanceInternal, and
 * keeps it in TypedNodeInstance until ClearInstance. It exposes its argument references and result
 * output by index. Lookups go base-first: the base class answers the lowest indexes, and each
 * class maps the rest onto its own Arg fields and Result. Arguments whose type is constrained to
 * unmanaged connect through value outputs, and the rest connect through object outputs.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument proxy whose delegate shape Func&lt;T0, T1, T2, T3, Task&lt;TResult&gt;&gt; fixes
/// the argument order matched by Arg0 to Arg3. T1 and T2 must be unmanaged, so those two are wired
/// from value outputs, while T0 and T3 come from object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
	where T1 : unmanaged
	where T2 : unmanaged
{
	// Each Arg field references the output of another node that supplies one argument; the fields
	// stay null until InitializeSyncMembers runs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;

	// An object output, because TResult has no unmanaged constraint and may be any type.
	public NodeObjectOutput<TResult> Result;

	// global:: resolves from the root namespace; without it the leading FrooxEngine would bind to
	// the nested FrooxEngine.FrooxEngine namespace declared here and would not reach the runtime
	// node class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>);
	// Set only by Instantiate or AssociateInstanceInternal and reset by ClearInstance;
	// NodeInstance exposes the same object untyped.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// At most one node per proxy: a second call without ClearInstance in between throws
		// instead of replacing the bound node.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> instance = new();
		TypedNodeInstance = instance;
		// The instance is stored before the cast, so if N doesn't match, the caller gets null
		// while the proxy still holds the new node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds a node created elsewhere; a node of any other type, including this node with
		// different generic arguments, throws ArgumentException and leaves the current binding
		// unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> casted)
		{
			TypedNodeInstance = casted;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>));
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance is null and Instantiate may be called again.
		TypedNodeInstance = null;
	}

	// Adds this class's four argument inputs to whatever the base reports; this count must match
	// the cases in GetInputInternal and the amount subtracted there.
	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first look at index and may change it through ref; a non-null result
		// means the index fell in the base's range.
		var __result = base.GetInputInternal(ref index);
		if (__result != null)
			return __result;
		// From here index counts from this class's first input. For example, 2 returns Arg2, while
		// 6 matches no case, leaves 2 in index and returns null.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
		}
		// Subtracting the four owned inputs keeps the ref index relative for whatever looks
		// further after a miss.
		index -= 4; return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null)
			return __result;
		// Result is the only output added here: index 0 after the base maps to it, and anything
		// higher is shifted down by one and reported as not found.
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then each argument reference and the result output;
		// GetSyncMember and the input and output lookups read these fields.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// One flat index over every sync member: 0 to 4 are the base members, 5 to 8 the arguments
		// in order, and 9 the result; anything else throws. Inserting a member shifts every later
		// index.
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

	// Static factory that builds a fresh, unbound proxy; the node itself is created only through
	// Instantiate or bound through AssociateInstanceInternal.
	public static AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, TResult>();
	}
}

/// <summary>
/// Five-argument variant with the same flow as the four-argument class, adding Arg4 as a value
/// input because T4 is unmanaged.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-instance rule: ClearInstance must run before a second Instantiate succeeds.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> instance = new();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> casted)
		{
			TypedNodeInstance = casted;
			return;
		}
		// The message names the full closed generic type, so a mismatch shows which argument types
		// were expected.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five argument inputs beyond the base, kept equal to the five cases below and the subtraction
	// after them.
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var __result = base.GetInputInternal(ref index);
		if (__result != null)
			return __result;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
		}
		// For example, a relative index of 7 matches none of the five cases, becomes 2 and returns
		// null.
		index -= 5; return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null)
			return __result;
		// Index 0 left after the base is the result; any other value is decremented and reported
		// as not found.
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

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
			// Result moves to 10 because Arg4 takes 9, so sync member indexes differ between
			// arities and are not interchangeable.
			case 10: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0009<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// Six-argument variant under the name AsyncObjectFunctionProxy_0008, where T0 is also unmanaged.
/// Only Arg3 comes from an object output, and the other five come from value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	// Names the runtime node of the same name and arity, again qualified from the root namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		// Created and stored before the cast below, exactly as in the smaller variants.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> instance = new();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> casted)
		{
			TypedNodeInstance = casted;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six owned inputs on top of the base, matching the six cases and the subtraction of six.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var __result = base.GetInputInternal(ref index);
		if (__result != null)
			return __result;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		// A relative index of 8 matches no case, becomes 2 and returns null.
		index -= 6; return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null)
			return __result;
		// Still a single output: relative 0 is Result, anything else is decremented and reported
		// as missing.
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		// Arg3 is the one argument created as an object-output reference, because T3 has no
		// unmanaged constraint.
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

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
			// Result sits at 11 after the six arguments at 5 to 10; 12 and above throw.
			case 11: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Seven-argument variant where Arg6 joins the value inputs and Arg3 stays the single object input.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a node of exactly this closed type, or one derived from it, is accepted; anything
		// else throws without touching TypedNodeInstance.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
		{
			TypedNodeInstance = casted;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs; this count must stay in step with the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var __result = base.GetInputInternal(ref index);
		if (__result != null)
			return __result;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		// For example, relative 9 misses all seven cases, becomes 2 and returns null.
		index -= 7; return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null)
			return __result;
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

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
			// Result at 12 after arguments 5 to 11; any index from 13 up throws
			// ArgumentOutOfRangeException.
			case 12: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Returns an unbound proxy with no runtime node until Instantiate or AssociateInstanceInternal
	// runs.
	public static AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant, the widest here, where T3 remains the only argument without an unmanaged
/// constraint.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		// A second call throws unless ClearInstance has reset TypedNodeInstance, so one proxy
		// never owns two nodes.
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> casted)
		{
			TypedNodeInstance = casted;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight owned inputs above the base count, kept equal to the cases below.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var __result = base.GetInputInternal(ref index);
		if (__result != null)
			return __result;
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
		}
		// A relative index of 10 misses all eight cases, becomes 2 and returns null for the caller
		// to continue.
		index -= 8; return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var __result = base.GetOutputInternal(ref index);
		if (__result != null)
			return __result;
		// The result follows the base outputs at relative index 0.
		if (index == 0) return Result;
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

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
			// Result at 13 after the eight arguments at 5 to 12; 14 and above throw.
			case 13: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory for an unbound eight-argument proxy.
	public static AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
