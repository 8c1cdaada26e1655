/*
 * Data-model wrappers for async function-proxy nodes taking five, six, seven or eight arguments
 * and producing one unmanaged value result, each exposing its argument links and result as synced,
 * index-addressable members. Each wrapper holds at most one typed runtime node: Instantiate
 * creates it, AssociateInstanceInternal binds an existing one, and ClearInstance drops it. Input
 * and output lookups ask the base class first, then map the index that is left to this class's
 * arguments or Result. GetSyncMember places the inherited members at indices 0–4 and this class's
 * fields after them in declaration order. InitializeSyncMembers must run before any Arg field or
 * Result is read, since it allocates them.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument variant, matching a delegate of eight parameters that returns
/// Task&lt;TResult&gt;. Arguments 0, 1, 2 and 4 have no unmanaged constraint and link to object
/// outputs. Arguments 3, 5, 6 and 7 are unmanaged and link to value outputs, so each reference type
/// follows from the where clauses.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
	// Each SyncRef points at another node's output that supplies this argument; the object or
	// value output kind must match the constraint on the type parameter.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	// A value output rather than an object output, because TResult is constrained to unmanaged.
	public NodeValueOutput<TResult> Result;

	// The global:: prefix is required: this file's namespace is
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, so the bare name would resolve to this wrapper
	// class instead of the runtime node class.
	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Throws on a second call until ClearInstance runs. The result is cast with 'as', so if N is
	// not compatible with the created node, null is returned even though the instance is still
	// stored.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		// A node of any other type raises ArgumentException and leaves the stored instance
		// unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	// Resets the holder, so Instantiate may be called again afterwards.
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// The inherited input count plus the eight argument links; outputs add only Result.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
			return input;

		// The index has already been passed through the base lookup. For example, a remaining 3
		// returns Arg3. A remaining 10 falls through, becomes 2 and returns null, so an outer
		// caller can continue its search with 2.
		switch (index) {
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
		}
		index -= 8;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
			return output;

		// Index 0 after the base outputs is Result; any other value is reduced by one and reported
		// as not found.
		if (index == 0) {
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are set up first; until this runs, every Arg field and Result is null.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0–4 are inherited members and 5–12 are Arg0–Arg7 in order, with Result at 13. Any
	// other index throws. Adding a field requires renumbering this table to keep it aligned with
	// the declaration order.
	public override ISyncMember GetSyncMember(int index) => index switch {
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

	// Parameterless static factory returning a new, uninitialized wrapper.
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Five-argument variant: arguments 0–2 are unmanaged value links, and arguments 3 and 4 are
/// unconstrained object links.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where TResult : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeValueOutput<TResult> Result;

	// Qualified with global:: for the same reason as in the eight-argument class: the unqualified
	// name would point back at this wrapper.
	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Same rules as the other variants: throws if an instance already exists, and returns null
	// when N does not fit.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// Five argument inputs on top of the inherited ones, and one output.
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
			return input;

		// For example, a remaining index of 4 returns Arg4, while 7 becomes 2 and returns null for
		// the caller to continue with.
		switch (index) {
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
		}
		index -= 5;
		return null;
	}

	// Only Result is added here; a miss lowers the index by one.
	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
			return output;

		if (index == 0) {
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Allocates the five argument links and the result after the base members.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg0–Arg4 occupy 5–9 and Result is at 10; indices outside 0–10 throw.
	public override ISyncMember GetSyncMember(int index) => index switch {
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
		_ => throw new ArgumentOutOfRangeException()
	};

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>();
}
/// <summary>
/// Six-argument variant: like the five-argument one, plus an unmanaged value link for T5.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where TResult : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Fails once a node is held; ClearInstance must run before creating another.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only the six-argument runtime node type; anything else throws.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// Six argument inputs plus the inherited ones.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
			return input;

		// A remaining index of 5 returns Arg5; 9 becomes 3 and returns null.
		switch (index) {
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
		}
		index -= 6;
		return null;
	}

	// Same single-output mapping as the other variants.
	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
			return output;

		if (index == 0) {
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Arg5 is a value link because T5 is unmanaged.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg0–Arg5 occupy 5–10 and Result is at 11; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch {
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

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
}
/// <summary>
/// Seven-argument variant: the six-argument layout plus an unmanaged T6 value link.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged {
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType { get; } = typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Creates and stores the seven-argument runtime node, refusing a second instance.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an existing node only if it is the seven-argument runtime type.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// Seven argument inputs plus the inherited ones.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
			return input;

		// A remaining index of 6 returns Arg6; 8 becomes 1 and returns null.
		switch (index) {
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
		}
		index -= 7;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index) {
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
			return output;

		if (index == 0) {
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	// Arg5 and Arg6 are value links because T5 and T6 are unmanaged.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg0–Arg6 occupy 5–11 and Result is at 12; other indices throw.
	public override ISyncMember GetSyncMember(int index) => index switch {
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

	// Static factory for an uninitialized seven-argument wrapper.
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
