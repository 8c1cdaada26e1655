/*
 * Provides data-model wrappers for asynchronous function proxy nodes, in five generic shapes that
 * differ in how many arguments they take and which of them are value-typed. Each wrapper keeps one
 * sync reference per argument, pointing at another node's output, plus one object output that
 * carries the awaited result. Instantiate builds the matching runtime node once,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. Inputs and outputs
 * are numbered after the base class's own, and GetSyncMember exposes a fixed member order: the
 * base members at indices 0 to 4, then the arguments, then Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a proxy for a six-argument async function returning Task&lt;TResult&gt;. The first four
/// arguments are reference-style, and the last two are constrained to unmanaged types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.FunctionProxies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged
{
    // Arguments whose type parameters have no unmanaged constraint are wired through
    // INodeObjectOutput references, as with Arg0 through Arg3 here.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    // T4 and T5 are unmanaged, so these references use INodeValueOutput instead. The split between
    // object and value outputs follows the where clauses exactly.
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Holds the function's result as an object output. It is the only output this class adds on
    // top of the base's outputs.
    public NodeObjectOutput<TResult> Result;
    // Names the runtime node type in global::FrooxEngine.ProtoFlux.CoreNodes. That is a different
    // class from this wrapper, which lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes despite
    // sharing its name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>);
    // Stays null until Instantiate or AssociateInstanceInternal sets it, and ClearInstance resets
    // it to null. NodeInstance simply exposes it.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node only while none is held, and throws if one already exists, so
    // ClearInstance must run before a second call. The instance is stored before the `as N` cast,
    // so a mismatched N yields null while the node stays attached.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    // Binds a runtime node built elsewhere. Any node of another type, null included, fails the
    // pattern match and throws ArgumentException, leaving the current instance unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>));
    }
    // Detaches the runtime node, which makes Instantiate usable again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Adds the six argument inputs to whatever the base class reports. GetInputInternal must map
    // the same count.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Asks the base first, and only when it returns null matches the index left after that call
    // against Arg0 to Arg5. For example, a remaining index of 4 yields Arg4.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
            // A remaining index past the six arguments is reduced by six, so an override can
            // continue counting from zero. A remaining index of 8 becomes 2.
            default:
                index -= 6;
                return null;
        }
    }
    // Works the same way as GetInputInternal, but with one slot: a remaining 0 yields Result, and
    // anything else is reduced by one before returning null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    #pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
    // Allocates every argument reference and the result output. Until this runs the fields are
    // null, which is why the CS8618 warning is suppressed above.
    protected override void InitializeSyncMembers()
    {
        // Runs first so the base members that GetSyncMember returns at indices 0 to 4 exist
        // alongside this class's own.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Returns members by a fixed index. 0 to 4 are base members, Arg0 to Arg5 take 5 to 10 in
    // declaration order, and Result is 11. Any other index throws ArgumentOutOfRangeException.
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
    // Static factory that returns a new wrapper. Its sync members are set up by
    // InitializeSyncMembers, not here.
    public static AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Same shape as the six-argument wrapper, with a seventh argument. T4 through T6 are unmanaged and
/// wired as value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.FunctionProxies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    // Arg6 is the added value-output reference. It shifts Result to sync index 12 and raises the
    // input count by one.
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Reports seven argument inputs beyond the base's own, matching the seven cases in
    // GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Falls through to its own switch only when the base returns null. A remaining 6 yields Arg6.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
            // Indices beyond the seven arguments lose seven. A remaining 9 leaves 2 for whatever
            // continues the lookup.
            default:
                index -= 7;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    #pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Follows the same layout as the other wrappers, with Arg6 at 11 and Result at 12. Index 13 or
    // higher throws.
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
        // Arg6 is placed after Arg5 so that argument order and sync-member order stay aligned.
        case 11: return Arg6;
        case 12: return Result;
        default: throw new ArgumentOutOfRangeException();
        }
    }
    public static AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// The eight-argument variant. The first four arguments are object outputs and T4 through T7 are
/// unmanaged value outputs, matching Func&lt;T0..T7, Task&lt;TResult&gt;&gt;.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.FunctionProxies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    // Arg7 is the last value-output argument. With it the wrapper adds eight inputs and one output
    // to the base counts.
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eight argument inputs beyond the base's, matching the eight switch cases below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
                // A remaining index of 8 or more is reduced by eight. For example, 10 becomes 2
                // before null is returned.
                index -= 8;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    #pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Result sits at 13, after Arg0 to Arg7 at 5 to 12. Every index outside 0 to 13 throws.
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
        // Arg7 takes 12, the last argument slot, leaving Result at the very end.
        case 12: return Arg7;
        case 13: return Result;
        default: throw new ArgumentOutOfRangeException();
        }
    }
    public static AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Wraps a five-argument async function in which the value and object roles are reversed. T0
/// through T3 are unmanaged value outputs, and only T4 is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.FunctionProxies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
    // T0 to T3 carry unmanaged constraints, so Arg0 to Arg3 are value-output references.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    // T4 has no constraint, so Arg4 refers to an object output.
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Five argument inputs beyond the base's. With one result output, this is the smallest of the
    // five wrappers.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
                // Anything past the five arguments is reduced by five. A remaining 7 becomes 2
                // before null is returned.
                index -= 5;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    #pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Only five arguments here, so Result lands at 10 and an index of 11 already throws.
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
        // Arg4, the single object-output argument, takes sync index 9, just before Result.
        case 9: return Arg4;
        case 10: return Result;
        default: throw new ArgumentOutOfRangeException();
        }
    }
    public static AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
    }
}

/// <summary>
/// Extends the five-argument value-first layout with a sixth argument. T5 is unmanaged again, so
/// only T4 is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.FunctionProxies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    // Arg4 stays an object-output reference, sitting between the value-output arguments on either
    // side.
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // Arg5 returns to a value output because T5 is constrained to unmanaged.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Six argument inputs beyond the base's, matching the cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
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
                // Any remaining index from 6 upward is reduced by six. A remaining 6 becomes 0 for
                // whatever continues the lookup.
                index -= 6;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
            return outputInternal;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Async Function Proxy";

    #pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 hold base members, Arg0 to Arg5 hold 5 to 10, and Result holds 11. Any other
    // index throws ArgumentOutOfRangeException.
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
    // Static factory for this variant. It returns a new wrapper without creating a runtime node,
    // which is left to Instantiate.
    public static AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
