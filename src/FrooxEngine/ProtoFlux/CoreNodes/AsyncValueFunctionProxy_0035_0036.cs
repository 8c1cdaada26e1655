/*
 * Wraps runtime async-function proxy nodes in synchronized data-model components, with one class
 * for each argument list shape. Each class keeps SyncRef inputs that point at other nodes'
 * outputs, a Result output, and at most one typed runtime node at a time. Instantiate creates that
 * node, AssociateInstanceInternal binds an existing one, and ClearInstance drops it so another can
 * be made. Input and output lookups first ask the base class, then map the remaining index onto
 * this class's own slots. GetSyncMember fixes the index of every synchronized member, and
 * unmanaged type parameters are wired through value outputs while all others use object outputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;


/// <summary>
/// Proxy for a six-argument function returning Task&lt;TResult&gt;. Arguments 1 and 3 and the
/// result are unmanaged, so they use value outputs; the other arguments use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Methods3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged {
	// Reference to the output that supplies argument 0; it is null until InitializeSyncMembers
	// runs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	// The only output this class adds beyond the base class outputs; it carries the function
	// result.
	public NodeValueOutput<TResult> Result;

	// The runtime node type this component stands for; AssociateInstanceInternal accepts only
	// nodes of this type.
	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>);

	// Runtime node created or bound by this component; null when none is attached, which is the
	// state Instantiate requires.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance {
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once, and a second call without ClearInstance in between throws.
	// The node is stored before the 'as N' cast, so a caller asking for an N the node is not gets
	// null while the instance stays attached.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an existing runtime node. A node of any other type, or null, fails the pattern match
	// and throws ArgumentException, which leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> typed) {
			TypedNodeInstance = typed;
		} else {
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}
	}

	// Detaching the node lets Instantiate run again.
	public override void ClearInstance() => TypedNodeInstance = null;

	// The six added here must match the six cases handled in GetInputInternal, so that every index
	// the count reports resolves to a slot.
	public override int NodeInputCount => base.NodeInputCount + 6;
	// One added output, matching the single Result case in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The index is shared by reference with the base call. If the base returns null, the index it
	// leaves is read as 0 for Arg0 through 5 for Arg5.
	protected override ISyncRef GetInputInternal(ref int index) {
		var base_result = base.GetInputInternal(ref index);
		if (base_result != null) {
			return base_result;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// On a miss the index is reduced by 6, leaving it relative to the slot after Arg5; for
			// example, a leftover 8 returns null and becomes 2.
			default: index -= 6; return null;
		}
	}

	// Uses the same scheme with one slot: a leftover 0 gives Result, and any other index is
	// reduced by 1 and null is returned.
	protected override INodeOutput GetOutputInternal(ref int index) {
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		switch (index) {
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	// All four classes share this display name, so it does not distinguish arity or which
	// arguments are value-typed.
	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0035() {}

	// Base members are created first, then each argument reference and the Result output. Before
	// this runs, GetSyncMember returns null for these slots.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Fixed member table: indexes 0 to 4 are inherited members, 5 to 10 are the arguments in
	// order, and 11 is the result; any other index throws. Reordering or inserting cases changes
	// which member each index names.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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

	// Static factory that returns a fresh component with no runtime node attached, built through
	// the parameterless constructor.
	public static AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult> __New() {return new AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, TResult>();}
}


/// <summary>
/// Seven-argument variant in which T6 also joins the unmanaged set, so Arg6 is a value-output
/// reference and every index table grows by one slot.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Methods3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged {
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	// Value-output reference because T6 is constrained to unmanaged.
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance {
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Same once-only rule as the six-argument class; ClearInstance must run before another node
	// can be created.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> typed) {
			TypedNodeInstance = typed;
		} else {
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
		}
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Seven argument inputs, matching cases 0 through 6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		var base_result = base.GetInputInternal(ref index);
		if (base_result != null) {
			return base_result;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// A leftover index of 9 misses here and is handed on as 2.
			default: index -= 7; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index) {
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		switch (index) {
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0035() {}

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		// Created last among the arguments, so it is non-null only after base initialization and
		// the earlier references.
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arg6 takes index 11, which pushes Result to 12.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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

	public static AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {return new AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, TResult>();}
}


/// <summary>
/// Eight-argument variant with both T6 and T7 unmanaged, so Arg6 and Arg7 read from value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Methods3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	// Last argument slot; GetInputInternal reaches it at a leftover index of 7.
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance {
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only the eight-argument runtime type; a node of any other arity throws even if its
	// name matches.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typed) {
			TypedNodeInstance = typed;
		} else {
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Eight inputs, matching cases 0 through 7 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		var base_result = base.GetInputInternal(ref index);
		if (base_result != null) {
			return base_result;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// Subtracting 8 keeps the leftover index relative to the slot after Arg7; for example,
			// 10 becomes 2.
			default: index -= 8; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index) {
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		switch (index) {
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0035() {}

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Arguments occupy indexes 5 to 12 and Result moves to 13, the last valid index.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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

	// Returns a new component whose members are set up by InitializeSyncMembers, not by this call.
	public static AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {return new AsyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();}
}


/// <summary>
/// Six-argument variant whose unmanaged slots are T0 and T3 instead of T1 and T3, so Arg0 reads a
/// value output and Arg1 an object output. The inherited member layout and the six-slot index
/// scheme match the first class.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Methods3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged {
	// Value-output reference because T0 is unmanaged in this variant.
	public SyncRef<INodeValueOutput<T0>> Arg0;
	// Object-output reference, unlike Arg1 in the 0035 six-argument class.
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance {
		get;
		private set;
	}

	public override INode NodeInstance => TypedNodeInstance;

	// Creates this variant's own runtime node type; an existing instance must be cleared before
	// this can run again.
	public override N Instantiate<N>() {
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Only the matching 0036 runtime type is accepted; a 0035 node with the same arity still
	// throws.
	protected override void AssociateInstanceInternal(INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> typed) {
			TypedNodeInstance = typed;
		} else {
			throw new ArgumentException("Node instance is not of type " + typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
		}
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	// Six inputs, kept equal to the cases 0 through 5 handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index) {
		var base_result = base.GetInputInternal(ref index);
		if (base_result != null) {
			return base_result;
		}
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default: index -= 6; return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index) {
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		switch (index) {
			case 0: return Result;
			default: index -= 1; return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_0036() {}

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		// The reference type differs from the first class, so swapping T0's and T1's layout
		// requires changing both the field declarations and these constructors.
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result stays at 11, after the five inherited members and six arguments.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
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

	// Fresh component via the parameterless constructor, with no runtime node attached.
	public static AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> __New() {return new AsyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>();}
}
