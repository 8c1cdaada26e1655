/*
 * Defines four wrapper components. Each holds the synced inputs and output for a runtime
 * function-proxy node that takes eight arguments and returns one result, and each creates or binds
 * that node, whose type has the same simple name but lives in FrooxEngine.ProtoFlux.CoreNodes. The
 * four differ only in whether T0 and T1 are wired through value outputs (unmanaged types) or
 * object outputs. In all four, T4 and T6 use value outputs, while T2, T3, T5, T7 and the result
 * use object ones. InitializeSyncMembers creates the fields after the base's own members, and
 * GetSyncMember numbers them after the base's five. GetInputInternal and GetOutputInternal ask the
 * base first and map the remaining indices to Arg0–Arg7 and Result. Each wrapper holds at most one
 * node: Instantiate creates it, AssociateInstanceInternal binds one made elsewhere, and
 * ClearInstance drops it.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Variant in which T0, T1, T4 and T6 are unmanaged and read through value outputs, while T2, T3,
/// T5 and T7 are read through object outputs. The unmanaged constraints on the class match exactly
/// the arguments wired through INodeValueOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Each ArgN references another node's output that supplies argument N of the Func. ArgN is
    // input N after the base's inputs and sync member N + 5; for example, Arg3 is input 3 and sync
    // member 8.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    // The single output carrying the call's TResult. It is output 0 after the base's outputs and
    // sync member 13.
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    // Reports the runtime node type, which has the same simple name as this wrapper but is
    // declared in FrooxEngine.ProtoFlux.CoreNodes rather than in this class's namespace.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; NodeInstance exposes the same object as a plain INode.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node only once: a second call while an instance is held throws, so
    // ClearInstance has to run first. The instance is stored before the cast to N, so if N is not
    // a type the node converts to, the caller receives null while TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }

    // Binds a node created elsewhere. Unlike Instantiate, it replaces any held instance without
    // checking. A node of another type throws ArgumentException and leaves the held instance
    // unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Adds this class's eight Arg inputs to the base count; this must stay equal to the number of
    // cases GetInputInternal handles.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // The base is asked first. When it returns null, index is read as counting from this class's
    // first input, so 0 to 7 select Arg0 to Arg7. Any other value has 8 subtracted before null is
    // returned, so whatever consults the index next sees it relative to the inputs beyond these;
    // for example, 10 leaves 2.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
        if(input is not null)
        {
            return input;
        }
        switch(index)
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
                index -= 8;
                return null;
        }
    }
    // Uses the same scheme with one slot: after the base returns null, 0 yields Result, and any
    // other index is decremented by one, so 3 becomes 2 and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if(output is not null)
        {
            return output;
        }
        if(index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00AC()
    {
    }
    // The base members are created first, then the Args and Result in the order GetSyncMember
    // numbers them; until this runs, those fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }
    // Indices 0 to 4 are the base's members, 5 to 12 are Arg0 to Arg7, and 13 is Result. Any other
    // index, negative ones included, throws ArgumentOutOfRangeException, so the valid range is 0
    // to 13.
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
        _ => throw new global::System.ArgumentOutOfRangeException(), 
    };
    // Static factory that returns a new wrapper of this class, not the runtime node; it does the
    // same as the parameterless constructor.
    public static SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Same layout as the class above, except that T0 is unconstrained and read through an object
/// output; only T1, T4 and T6 are unmanaged and wired as value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Object-output reference for T0, the one argument whose output kind differs from the class
    // above.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    // Still a value output, which matches the unmanaged constraint on T1.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    // Points at the runtime node of the same simple name in FrooxEngine.ProtoFlux.CoreNodes, which
    // is the type Instantiate creates.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws while a node is already held; the new node is stored before it is cast to N, so an
    // incompatible N yields null with the instance still recorded.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }

    // Accepts only a node of the matching runtime type and overwrites any held instance; a
    // mismatch throws and changes nothing.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    // Eight inputs and one output on top of the base's counts, matching the switch in
    // GetInputInternal and the single case in GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Returns the base's input if it has one; otherwise 0 to 7 select Arg0 to Arg7, and a larger
    // index such as 9 is reduced to 1 before null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
        if(input is not null)
        {
            return input;
        }
        switch(index)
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
                index -= 8;
                return null;
        }
    }
    // Index 0 after the base's outputs is Result; otherwise the index drops by one, so a caller
    // walking several layers can keep counting.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if(output is not null)
        {
            return output;
        }
        if(index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00AD()
    {
    }
    // Must call the base first so the five base members exist before the Args and Result are
    // added.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }
    // ArgN sits at N + 5 because slots 0 to 4 belong to the base's members; slot 13 is Result, and
    // anything else throws.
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
        _ => throw new global::System.ArgumentOutOfRangeException(), 
    };
    public static SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Here T0 is unmanaged and read through a value output while T1 uses an object output, the reverse
/// of the class above for these two arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    // Value output for T0, allowed together with the unmanaged constraint on T0 in the class
    // header.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    // Object output for T1, which carries no constraint in this variant.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the node once per wrapper; calling again without ClearInstance throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }

    // Rebinding is unrestricted here, whereas Instantiate refuses when an instance is already
    // held.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // After the base declines, index 4 selects Arg4 and index 12 becomes 4 on return with null.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
        if(input is not null)
        {
            return input;
        }
        switch(index)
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
                index -= 8;
                return null;
        }
    }
    // A base miss with index 0 gives Result; index 1 becomes 0 and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if(output is not null)
        {
            return output;
        }
        if(index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00AE()
    {
    }
    // The order of creation mirrors the sync-member numbering, with Arg0 to Arg7 followed by
    // Result.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }
    // Uses the same numbering as the variants above: the five base members, then Arg0 to Arg7 at 5
    // to 12, then Result at 13.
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
        _ => throw new global::System.ArgumentOutOfRangeException(), 
    };
    // Builds a wrapper instance; the runtime node is created separately through Instantiate.
    public static SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Both T0 and T1 use object outputs, leaving T4 and T6 as the only unmanaged, value-wired
/// arguments.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T4 : unmanaged where T6 : unmanaged
{
    // Unlike the earlier variants, the first four arguments are all object outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

    // Value output for T4, which matches the unmanaged constraint on T4 that every variant in this
    // file shares.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Guarded single creation: a held instance makes this throw, and the stored node is returned
    // cast to N, or null if it does not convert.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }

    // A node of any other type throws ArgumentException with the expected type in the message; a
    // matching node replaces the current one.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    // Clearing lets Instantiate run again, since its guard only checks for null.
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Index 7 selects Arg7; index 8 falls through to default, becomes 0 and yields null, leaving
    // room for inputs declared after these.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
        if(input is not null)
        {
            return input;
        }
        switch(index)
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
                index -= 8;
                return null;
        }
    }
    // Result is the only output this class adds, so any index other than 0 is shifted down by one.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
        if(output is not null)
        {
            return output;
        }
        if(index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncObjectFunctionProxy_00AF()
    {
    }
    // The base's members are initialized before the eight Args and Result, which GetSyncMember
    // expects at 5 to 13.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
    }
    // The mapping is fixed and must change together with NodeInputCount, NodeOutputCount and
    // InitializeSyncMembers whenever a member is added or removed.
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
        _ => throw new global::System.ArgumentOutOfRangeException(), 
    };
    // Returns a fresh wrapper of this variant, with no runtime node attached until Instantiate or
    // AssociateInstanceInternal runs.
    public static SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
