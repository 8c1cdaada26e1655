/*
 * Declares four proxy classes that expose an eight-argument asynchronous delegate, Func<T0..T7,
 * Task<TResult>>, as a data-model node, each paired with the runtime node of the same name in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. The classes differ only in which argument positions
 * are constrained to unmanaged: those connect through INodeValueOutput references, the rest
 * through INodeObjectOutput references, and every Result is a NodeValueOutput. Each proxy holds at
 * most one runtime node at a time, either created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance must run before another Instantiate. Inputs and
 * outputs are resolved by index after the base class has taken its share, and GetSyncMember places
 * the base's five members ahead of the eight arguments and the result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// In this variant T2, T5 and TResult must be unmanaged, which is what allows Arg2, Arg5 and Result
/// to use value-output types while the other six arguments stay on object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Argument sources in delegate parameter order, so Arg0 feeds T0 and Arg7 feeds T7; only the
    // interface type of each reference differs between value and object positions.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // The single output, typed to the TResult that the delegate's Task<TResult> produces.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Reports the runtime node type from the FrooxEngine.ProtoFlux.CoreNodes namespace, not this
    // proxy's own type, which lives under FrooxEngine.FrooxEngine.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

    // Hides the base member with the concrete runtime type; it is null until Instantiate or
    // AssociateInstanceInternal sets it and again after ClearInstance, and NodeInstance returns
    // null during those times too.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

    public override N Instantiate<N>()
    {
        // Enforces one runtime node per proxy: a second call without ClearInstance throws
        // InvalidOperationException and leaves the existing node in place.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The as cast yields null when N is not compatible with the created node, although
        // TypedNodeInstance has already been set to it by then.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only the runtime type with identical type arguments; a null node or any other
        // type falls through to the ArgumentException and TypedNodeInstance keeps its previous
        // value. Unlike Instantiate, a successful match replaces an existing node without
        // checking.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Dropping the reference is what lets a later Instantiate pass its guard.
        TypedNodeInstance = null;
    }
    // Eight argument inputs and one result output are added on top of whatever the base class
    // counts.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base is asked first with the same ref index; only when it returns null is the index
        // matched against this class's own arguments.
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null)
            return result;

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
        // When no argument matched, eight is subtracted so the caller can keep walking with the
        // remainder; an index of 10 reaching the switch leaves here as 2 with a null result.
        index -= 8;

        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;

        // After the base has had its turn, index 0 is Result; any other index is reduced by one,
        // so 3 leaves as 2.
        if (index == 0)
            return Result;

        index -= 1;

        return null;
    }

    // All four classes in this file report this same name, so it does not reveal which argument
    // positions are value-typed.
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00DB() { }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first; the fields below then receive new SyncRef instances and
        // a new Result output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Fixed numbering: 0 to 4 are the base's persistent, updateOrder, EnabledField, Next and
    // Method, 5 to 12 are Arg0 to Arg7, and 13 is Result, so GetSyncMember(7) yields Arg2. Any
    // other index, negative ones included, throws ArgumentOutOfRangeException.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
    // Static factory that calls the parameterless constructor and returns the proxy itself, not a
    // runtime node.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}

/// <summary>
/// Here T0, T1, T5 and TResult are unmanaged, so three arguments (Arg0, Arg1, Arg5) bind to value
/// outputs, the largest count among the four classes.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // The first two arguments take value outputs; Arg2 through Arg4, Arg6 and Arg7 take object
    // outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Points at the runtime 00DC type, whose value and object argument layout must match the
    // references declared above.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

    public override N Instantiate<N>()
    {
        // Same single-instance rule: calling again before ClearInstance throws and keeps the
        // current node.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of another variant, for example the 00DB runtime type with the same type
        // arguments, fails this test and triggers the ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Nothing else is reset here; the Arg references and Result keep their state.
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // Indices already claimed by the base are returned untouched, before the local switch is
        // reached.
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null)
            return result;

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
        // Example: an index of 9 reaching the switch matches no case and leaves as 1, pointing
        // past Arg7 into whatever comes next.
        index -= 8;

        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;

        // Only one local output exists, so any index other than 0 is handed back reduced by one.
        if (index == 0)
            return Result;

        index -= 1;

        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00DC() { }

    protected override void InitializeSyncMembers()
    {
        // The order of these assignments does not affect indexing; GetSyncMember and the switches
        // fix the numbering.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Same layout as the other classes: Arg0 at 5 and Result at 13, so a change to the argument
    // count would shift Result's index.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
    // Gives a construction path typed to this exact closed generic proxy.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}

/// <summary>
/// In this variant only T1, T5 and TResult are unmanaged, so Arg1 and Arg5 are the value-typed
/// inputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T1 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Arg0 is an object output, which is the difference from the 00DC layout at position 0.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Returns the 00DD runtime type; NodeType and TypedNodeInstance name the same class.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

    public override N Instantiate<N>()
    {
        // The check reads TypedNodeInstance, so a node attached through AssociateInstanceInternal
        // also blocks this call.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Requires every type argument to match exactly, including T0 through T7 and TResult.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // After this NodeInstance reports null until a node is created or attached again.
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // Delegating first means base inputs always occupy the lowest indices and the eight
        // arguments follow them.
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null)
            return result;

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
        // The subtraction happens only on the miss path, so matched indices return without being
        // changed.
        index -= 8;

        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;

        // Result is the only local output; the base's outputs, if any, come before it.
        if (index == 0)
            return Result;

        index -= 1;

        return null;
    }

    // Shares its name with the other variants in this file.
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00DD() { }

    protected override void InitializeSyncMembers()
    {
        // Calling the base first keeps base members initialized before any of this class's fields
        // exist.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Index 10 maps to Arg5, one of the two value-typed inputs in this variant.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
    // Returns a new proxy with no runtime node; TypedNodeInstance is null until Instantiate is
    // called.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}

/// <summary>
/// Here T0, T5 and TResult are unmanaged, so Arg0 and Arg5 bind to value outputs and Arg1 to an
/// object output, the mirror of 00DD at the first two positions.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T5 : unmanaged
    where TResult : unmanaged
{
    // Arg0 uses INodeValueOutput while Arg1 through Arg4, Arg6 and Arg7 use INodeObjectOutput.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    // Returns the 00DE runtime type, which is distinct from the other three even for identical
    // type arguments.
    public override global::System.Type NodeType { get { return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>); } }

    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

    public override N Instantiate<N>()
    {
        // Throws InvalidOperationException rather than returning the existing node.
        if (TypedNodeInstance != null)
            throw new global::System.InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Pattern matching with is also rejects null, so a null node ends in the ArgumentException
        // below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Pairs with Instantiate's guard to allow a fresh node.
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The ref index may be changed by the base before it reaches the switch below.
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null)
            return result;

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
        // A miss returns null with the index lowered by eight, for example 8 becomes 0.
        index -= 8;

        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;

        // Index 0 here is Result; index 1 leaves as 0 with a null result.
        if (index == 0)
            return Result;

        index -= 1;

        return null;
    }

    // Same display name as the three preceding classes.
    public override string NodeName => "Async Function Proxy";

    public AsyncValueFunctionProxy_00DE() { }

    protected override void InitializeSyncMembers()
    {
        // Result is recreated along with the argument references every time this method runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    // Out-of-range indices such as 14 throw rather than returning null.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new global::System.ArgumentOutOfRangeException()
    };
    // Factory matching the other three classes, returning the 00DE proxy type.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() { return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>(); }
}
