/*
 * Defines four node data models, each paired with a runtime node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes, exposing an asynchronous function of seven or eight arguments
 * that returns a Task of TResult. Each class holds one typed runtime node in TypedNodeInstance,
 * which Instantiate creates, AssociateInstanceInternal binds and ClearInstance drops. Argument
 * inputs are SyncRef fields whose output interface follows the type constraints: unmanaged
 * parameters link to INodeValueOutput and the others to INodeObjectOutput, while the unmanaged
 * result is a NodeValueOutput. Input and output lookups ask the base class first and then resolve
 * the remaining index against the class's own members.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument model in which T4, T5, T7 and the result are unmanaged. Arg4, Arg5 and Arg7
/// therefore link to value outputs, while Arg0 to Arg3 and Arg6 link to object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
where T4 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
where TResult : unmanaged {
	// Input references in parameter order, each linking to another node's output of the matching
	// type. They are assigned only in InitializeSyncMembers, so they are null until that has run.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	// The split between INodeValueOutput and INodeObjectOutput follows the unmanaged constraints
	// on the type parameters, so a changed constraint must be matched here and in
	// InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Single output of this node, returned by GetOutputInternal at local index 0 and listed last
	// by GetSyncMember.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	
	// Names the runtime node type this model stands for. It lives in
	// FrooxEngine.ProtoFlux.CoreNodes, not in this file's namespace, which is why the name is
	// fully qualified.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	// Runtime node bound to this model. It is null before Instantiate or AssociateInstanceInternal
	// and after ClearInstance, and NodeInstance returns the same object through the untyped INode
	// interface.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once: a second call without ClearInstance in between throws
	// InvalidOperationException. The node is stored before it is returned. Because the return uses
	// as, a caller asking for an N the node cannot be converted to gets null.
	public override N Instantiate<N>() where N : class {
		if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Binds an existing runtime node instead of creating one. A node of any other type, and null,
	// fails the pattern match and reaches the ArgumentException. Unlike Instantiate there is no
	// check for an already bound node, so a bound node is replaced.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	// Forgets the runtime node, which lets Instantiate run again without throwing.
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <inheritdoc/>
	public override int NodeInputCount => base.NodeInputCount + (8);

	/// <inheritdoc/>
	public override int NodeOutputCount => base.NodeOutputCount + (1);

	/// <inheritdoc/>
	protected override ISyncRef GetInputInternal(ref int index) {
		// The base class resolves its own inputs first and leaves index for this class to read. A
		// non-null result means the index fell within the base inputs.
		var result = base.GetInputInternal(ref index);
		if (result != null) {
			return result;
		}
		// Local indices 0 to 7 map to Arg0 to Arg7 in parameter order. For example, an index left
		// at 5 by the base call returns Arg5.
		switch (index) {
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		case 7: return Arg7;
		default:
			// Indices past the eight local inputs are reduced by eight, matching the eight that
			// NodeInputCount adds to the base count. For example, 11 becomes 3 and null is
			// returned.
			index -= 8;
			return null;
		}
	}
	/// <inheritdoc/>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
		// Same scheme as the inputs, but with one local output. An index of 0 after the base call
		// is Result; anything larger is reduced by one and yields null, so 2 becomes 1.
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	// Display name shared by all four classes here, so the type parameters are what tell these
	// nodes apart.
	public override string NodeName => "Async Function Proxy";


    // Does nothing; fields get their instances in InitializeSyncMembers.
    public AsyncValueFunctionProxy_004F() {}

	// Base members are initialized first, then the eight argument references and the result
	// output, in the same order GetSyncMember reports them.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Positional table of sync members: 0 to 4 are the inherited members, 5 to 12 are Arg0 to
	// Arg7, and 13 is Result. Inserting or reordering a case shifts the index of every later
	// member. Indices outside 0 to 13 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
		case   0: return persistent;
		case   1: return updateOrder;
		case   2: return EnabledField;
		case   3: return Next;
		case   4: return Method;
		case   5: return Arg0;
		case   6: return Arg1;
		case   7: return Arg2;
		case   8: return Arg3;
		case   9: return Arg4;
		case  10: return Arg5;
		case  11: return Arg6;
		case  12: return Arg7;
		case  13: return Result;
		default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Used by FrooxEngine to create new instances of this node.
	/// </summary>
	public new static AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
		// Returns a fresh model with no runtime node bound. The new modifier hides the inherited
		// static __New, because static members cannot be overridden.
		return new AsyncValueFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument model in which T0 to T3, T5 and the result are unmanaged. Arg0 to Arg3 and Arg5
/// link to value outputs, and Arg4 and Arg6 link to object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T5 : unmanaged
where TResult : unmanaged {
	// Inputs in parameter order. Each is null until InitializeSyncMembers assigns it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Result is the only output and sits at local output index 0.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	
	// Refers to the seven-parameter runtime node. It is distinct from the eight-parameter type of
	// the same name, because C# tells generic types apart by their number of type parameters.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult>);
	// Null whenever no runtime node is bound; NodeInstance exposes it as INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same create-once rule as the other classes: while TypedNodeInstance holds a node, this
	// throws until ClearInstance runs.
	public override N Instantiate<N>() where N : class {
		if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Accepts only the seven-parameter runtime node. A node of the eight-parameter class with the
	// same name does not match and throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	// Clearing allows a later Instantiate or a fresh association.
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <inheritdoc/>
	public override int NodeInputCount => base.NodeInputCount + (7);

	/// <inheritdoc/>
	public override int NodeOutputCount => base.NodeOutputCount + (1);

	/// <inheritdoc/>
	protected override ISyncRef GetInputInternal(ref int index) {
		// Base inputs are checked first; only a null result lets the local switch run.
		var result = base.GetInputInternal(ref index);
		if (result != null) {
			return result;
		}
		// Local range is 0 to 6, one per argument.
		switch (index) {
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		default:
			// Beyond the seven local inputs the index drops by seven, matching NodeInputCount; an
			// index left at 7 becomes 0 and null is returned.
			index -= 7;
			return null;
		}
	}
	/// <inheritdoc/>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
		// The base outputs come first; a remaining 0 is Result and any larger index is reduced by
		// one.
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    public AsyncValueFunctionProxy_0050() {}

	// Creates seven argument references and one result output after the base members.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Indices 5 to 11 are Arg0 to Arg6 and 12 is Result, one fewer than the eight-argument
	// classes, so 13 already throws here.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
		case   0: return persistent;
		case   1: return updateOrder;
		case   2: return EnabledField;
		case   3: return Next;
		case   4: return Method;
		case   5: return Arg0;
		case   6: return Arg1;
		case   7: return Arg2;
		case   8: return Arg3;
		case   9: return Arg4;
		case  10: return Arg5;
		case  11: return Arg6;
		case  12: return Result;
		default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Used by FrooxEngine to create new instances of this node.
	/// </summary>
	public new static AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
		// Produces an unbound model; Instantiate or AssociateInstanceInternal must follow before
		// NodeInstance is non-null.
		return new AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument counterpart of the class above. T0 to T3 and T5 are unmanaged as before, and the
/// added T7 is unmanaged too, so Arg7 links to a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
where TResult : unmanaged {
	// Inputs Arg0 to Arg6 follow the same types as the seven-parameter class; all are null until
	// InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Extra eighth argument: input index 7 and sync member index 12.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	
	// Refers to the eight-parameter runtime node of this name.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already bound; otherwise creates, stores and returns it, returning null
	// through as when N does not fit.
	public override N Instantiate<N>() where N : class {
		if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Only the eight-parameter runtime node passes; any other node, or null, throws
	// ArgumentException and leaves the current binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <inheritdoc/>
	public override int NodeInputCount => base.NodeInputCount + (8);

	/// <inheritdoc/>
	public override int NodeOutputCount => base.NodeOutputCount + (1);

	/// <inheritdoc/>
	protected override ISyncRef GetInputInternal(ref int index) {
		// A non-null base result is returned unchanged; otherwise index is local to this class.
		var result = base.GetInputInternal(ref index);
		if (result != null) {
			return result;
		}
		// Indices 0 to 7 select Arg0 to Arg7.
		switch (index) {
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		case 7: return Arg7;
		default:
			// An index past Arg7 is reduced by eight; for example, 9 becomes 1 and null is
			// returned.
			index -= 8;
			return null;
		}
	}
	/// <inheritdoc/>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
		// Local output 0 is Result. Other indices drop by one, in step with the single output
		// NodeOutputCount adds.
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    public AsyncValueFunctionProxy_0050() {}

	// Base members first, then eight argument references, then the result.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Same layout as the first class: 0 to 4 inherited, 5 to 12 arguments, 13 Result, and anything
	// else throws.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
		case   0: return persistent;
		case   1: return updateOrder;
		case   2: return EnabledField;
		case   3: return Next;
		case   4: return Method;
		case   5: return Arg0;
		case   6: return Arg1;
		case   7: return Arg2;
		case   8: return Arg3;
		case   9: return Arg4;
		case  10: return Arg5;
		case  11: return Arg6;
		case  12: return Arg7;
		case  13: return Result;
		default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Used by FrooxEngine to create new instances of this node.
	/// </summary>
	public new static AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
		// Returns a new, unbound instance.
		return new AsyncValueFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument model like the one before it, except that T0 has no unmanaged constraint, so Arg0
/// links to an object output. T1 to T3, T5 and the result stay unmanaged.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
public class AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T5 : unmanaged
where TResult : unmanaged {
	// Only Arg0, Arg4 and Arg6 use object outputs here.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
	
	// Refers to the runtime node with this class's name and seven type parameters.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call throws until ClearInstance has released the first node.
	public override N Instantiate<N>() where N : class {
		if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	// Any node that is not this exact runtime type, including null, throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) {
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	/// <inheritdoc/>
	public override int NodeInputCount => base.NodeInputCount + (7);

	/// <inheritdoc/>
	public override int NodeOutputCount => base.NodeOutputCount + (1);

	/// <inheritdoc/>
	protected override ISyncRef GetInputInternal(ref int index) {
		// Base inputs take priority; local indices are read only after the base call returns null.
		var result = base.GetInputInternal(ref index);
		if (result != null) {
			return result;
		}
		// Indices 0 to 6 map to Arg0 to Arg6.
		switch (index) {
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		case 6: return Arg6;
		default:
			// For example, an index left at 8 becomes 1 and null is returned, matching the seven
			// inputs added to NodeInputCount.
			index -= 7;
			return null;
		}
	}
	/// <inheritdoc/>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index) {
		// The single local output is Result at index 0; larger indices are reduced by one and
		// yield null.
		var result = base.GetOutputInternal(ref index);
		if (result != null) {
			return result;
		}
		if (index == 0) {
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";


    public AsyncValueFunctionProxy_0051() {}

	// Arg0 is created as an object-output reference, the only creation that differs from the
	// seven-parameter class above.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Indices 5 to 11 are the arguments and 12 is Result; 13 and above, and negatives, throw.
	public override ISyncMember GetSyncMember(int index) {
		switch (index) {
		case   0: return persistent;
		case   1: return updateOrder;
		case   2: return EnabledField;
		case   3: return Next;
		case   4: return Method;
		case   5: return Arg0;
		case   6: return Arg1;
		case   7: return Arg2;
		case   8: return Arg3;
		case   9: return Arg4;
		case  10: return Arg5;
		case  11: return Arg6;
		case  12: return Result;
		default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Used by FrooxEngine to create new instances of this node.
	/// </summary>
	public new static AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
		// Creates a model with no runtime node bound.
		return new AsyncValueFunctionProxy_0051<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
