/*
 * Defines four data-model wrappers for eight-argument asynchronous function proxy nodes. Each
 * wrapper exposes eight argument references and one result output, and pairs with a runtime node
 * of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. The runtime node is
 * either created through Instantiate or bound through AssociateInstanceInternal, and ClearInstance
 * releases it so it can be replaced. Input, output and sync-member lookups add this class's
 * members after those of the base proxy. The four classes differ only in which arguments are
 * unmanaged types read from value outputs and which are read from object outputs.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Variant whose only value-output argument is Arg6, matching the unmanaged constraint on T6; the
/// other seven arguments and the result use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T6: unmanaged {
    public override string NodeName => "Async Function Proxy";

    // Arguments are wired by reference to another node's output; the output kind of each one must
    // agree with its type's constraint.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    // The global prefix is required: inside this namespace, FrooxEngine.ProtoFlux would resolve to
    // FrooxEngine.FrooxEngine.ProtoFlux and name this wrapper instead of the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // The private setter means only Instantiate, AssociateInstanceInternal and ClearInstance can
    // change which runtime node this wrapper holds.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Creates at most one runtime node per wrapper; a second call throws until ClearInstance
    // resets the property. The 'as' cast returns null when N is not compatible with the created
    // node.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Binds an existing runtime node instead of creating one; a node of any other type throws, so
    // TypedNodeInstance never holds an unrelated node.
    protected override void AssociateInstanceInternal(INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
        }
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    #region Node Overrides

    // The eight added inputs must match the eight cases in GetInputInternal, and the single added
    // output must match GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base lookup runs first, so base inputs come before Arg0. On a miss, index drops by this
    // class's eight inputs, so the caller keeps the remainder; an index of 9 reaching the switch
    // leaves 1 and returns null.
    protected override ISyncRef GetInputInternal(ref int index) {
        var baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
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
                index -= 8;
                return null;
        }
    }

    // Same scheme as the input lookup with one slot: 0 returns Result, and any other index is
    // lowered by one before null is returned.
    protected override INodeOutput GetOutputInternal(ref int index) {
        var baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    #endregion Node Overrides

    #region Sync Tree

    // The base members are created first, then each argument reference and the result output, so
    // none of these fields stays null after initialization.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 map to the base members and 5 to 13 to the eight arguments and the result in
    // declaration order; reordering these arms changes what each index resolves to, and any index
    // outside 0 to 13 throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch {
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

    #endregion Sync Tree

    // Static factory returning a new wrapper through target-typed new.
    public static AsyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}

/// <summary>
/// Variant in which T0 to T5 are unmanaged and read from value outputs, while T6 and T7 stay on
/// object outputs, as does the result.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T5: unmanaged {
    public override string NodeName => "Async Function Proxy";

    // Value-output references carry T0 to T5; changing the kind of one of these would conflict
    // with the unmanaged constraints on the class.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    // The global qualifier keeps typeof pointing at the runtime node rather than at this
    // same-named wrapper.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already held, so a wrapper must be cleared before it can create
    // a second node.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Any node that is not exactly the matching runtime type is rejected with an ArgumentException
    // naming the expected type.
    protected override void AssociateInstanceInternal(INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
        }
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    // After this call NodeInstance returns null, and Instantiate may run again.
    public override void ClearInstance() => TypedNodeInstance = null;

    #region Node Overrides

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Arg0 to Arg7 follow the base inputs. The default branch subtracts eight so the caller can
    // continue past this class; for example 12 becomes 4.
    protected override ISyncRef GetInputInternal(ref int index) {
        var baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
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
                index -= 8;
                return null;
        }
    }

    // Index 0 after the base outputs is Result; a miss lowers the index by one.
    protected override INodeOutput GetOutputInternal(ref int index) {
        var baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    #endregion Node Overrides

    #region Sync Tree

    // Reference kinds created here must agree with the field types declared above: six
    // value-output references, then two object-output references.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Same fixed layout as the other variants: five base members, the eight arguments at 5 to 12,
    // and Result at 13.
    public override ISyncMember GetSyncMember(int index) =>
        index switch {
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

    #endregion Sync Tree

    // Creates an unbound wrapper; TypedNodeInstance stays null until Instantiate or
    // AssociateInstanceInternal runs.
    public static AsyncObjectFunctionProxy_00C0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}

/// <summary>
/// Variant with T0 on an object output, T1 to T5 unmanaged on value outputs, and T6 and T7 again on
/// object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T5: unmanaged {
    public override string NodeName => "Async Function Proxy";

    // Arg0 is the only leading argument with no unmanaged constraint, so it is the only one of the
    // first six referencing an object output.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    // Uses the fully qualified runtime type for the same reason as the other variants: the short
    // path would resolve inside the enclosing namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Creates and stores the runtime node before returning it, so NodeInstance already reports the
    // node when the caller receives it.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts only the runtime node with identical generic arguments; a variant with a different
    // argument layout fails the pattern match and throws.
    protected override void AssociateInstanceInternal(INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
        }
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    // Drops only the wrapper's link to the runtime node; the sync members created in
    // InitializeSyncMembers stay in place.
    public override void ClearInstance() => TypedNodeInstance = null;

    #region Node Overrides

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The argument at position k after the base inputs is Argk; positions from 8 upward are not
    // handled here and are passed back with eight removed.
    protected override ISyncRef GetInputInternal(ref int index) {
        var baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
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
                index -= 8;
                return null;
        }
    }

    // One output slot: Result at 0; any other index is lowered by one so the caller can continue
    // with what is left.
    protected override INodeOutput GetOutputInternal(ref int index) {
        var baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    #endregion Node Overrides

    #region Sync Tree

    // Arg0 receives an object-output reference and Arg1 to Arg5 value-output references, matching
    // the generic constraints.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // An index of 6 resolves to Arg1, because the five base members fill indices 0 to 4.
    public override ISyncMember GetSyncMember(int index) =>
        index switch {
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

    #endregion Sync Tree

    // Static factory for this variant; it performs no binding to a runtime node.
    public static AsyncObjectFunctionProxy_00C1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}

/// <summary>
/// Variant in which T0 and T2 to T5 are unmanaged on value outputs, while T1, T6 and T7 use object
/// outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
public class AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T5: unmanaged {
    public override string NodeName => "Async Function Proxy";

    // Arg1 breaks the run of value outputs, since T1 has no unmanaged constraint in this variant.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    // Reports the runtime node type sharing this class's generic arguments; the global prefix
    // avoids resolving to this wrapper.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // A repeat call without ClearInstance throws an InvalidOperationException rather than
    // replacing the existing node.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    // The pattern match both checks the type and casts, so the stored instance is always of the
    // declared property type.
    protected override void AssociateInstanceInternal(INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
        }
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    // Resets the binding so a fresh runtime node can be created or associated.
    public override void ClearInstance() => TypedNodeInstance = null;

    #region Node Overrides

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Base inputs are searched first; the eight arguments follow in order, and a miss subtracts
    // eight from the index.
    protected override ISyncRef GetInputInternal(ref int index) {
        var baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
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
                index -= 8;
                return null;
        }
    }

    // Returns Result for index 0; otherwise subtracts one and yields null.
    protected override INodeOutput GetOutputInternal(ref int index) {
        var baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    #endregion Node Overrides

    #region Sync Tree

    // The mixed order here, with an object-output reference at Arg1, has to match the declared
    // field types, or the assignments would not compile.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Positions match declaration order; Arg1 at index 6 is an object-output reference in this
    // variant.
    public override ISyncMember GetSyncMember(int index) =>
        index switch {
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

    #endregion Sync Tree

    // Static factory for the last variant, returning a fresh wrapper with no runtime node bound.
    public static AsyncObjectFunctionProxy_00C2<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}
