/*
 * Four generic proxy classes wrap runtime node types of the same names under
 * global::FrooxEngine.ProtoFlux.CoreNodes. Each describes a function of eight arguments and one
 * result as synchronized members. The classes differ only in which argument types are constrained
 * to unmanaged: those arguments are wired through value-output references, the rest through
 * object-output references, and the result is always an object output. Each proxy holds at most
 * one runtime node in TypedNodeInstance, which Instantiate creates or AssociateInstanceInternal
 * adopts, and ClearInstance drops. Input and output lookups pass a shared index by reference, so
 * the base class uses up its own slots before the eight arguments and the single result are
 * matched.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments T0, T1 and T5 are constrained to unmanaged and so link to value outputs, while T2, T3,
/// T4, T6 and T7 link to object outputs.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Four)]
public class SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Reports the same closed generic node type that Instantiate constructs and
    /// AssociateInstanceInternal accepts, so the three must stay in step if the type arguments
    /// change.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Each argument reference points at another node's output that feeds the matching parameter;
    /// InitializeSyncMembers creates it empty.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// The single result is an object output whatever TResult is, since the class places no
    /// constraint on TResult.
    /// </summary>
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it, and set back to null by
    /// ClearInstance; NodeInstance exposes the same object untyped.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A proxy owns one node at a time, so a second call without an intervening ClearInstance
        // throws instead of replacing the node.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // The node is stored before the cast, so if N is not compatible the caller gets null while
        // TypedNodeInstance still holds the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any other node type throws ArgumentException before assignment, which leaves the
        // previously bound instance untouched.
        if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

        TypedNodeInstance = typedNode;
    }

    /// <summary>
    /// Clearing is what allows Instantiate to succeed again on the same proxy.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;

    public SyncObjectFunctionProxy_00DC()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are created first; GetSyncMember numbers them 0 to 4 ahead of the eight
        // arguments and the result built here.
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Arg7 = new();
        Result = new();
    }

    /// <summary>
    /// Indices 5 to 12 map to Arg0 through Arg7 and 13 maps to Result, following the field order,
    /// so index 10 gives Arg5; anything past 13 or below 0 throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Eight argument inputs and one result output are added on top of whatever the base class
    /// reports.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The base class gets the first try; only when it returns null is the remaining index read as
    /// local, so 3 gives Arg3.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
                // Past the eight local inputs the index is reduced by 8, so a remaining 9 becomes
                // 1 and null is returned for an outer caller to continue the search.
                index -= 8;
                break;
        }
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // A remaining index of 0 is the result; otherwise it is reduced by one, so 2 becomes 1 and
        // null is returned.
        if (index == 0) return Result;
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public static SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00DC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Arguments T1 and T5 are unmanaged value arguments here, and T0 links to an object output rather
/// than a value output.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Four)]
public class SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Unlike the class above, Arg0 references an object output because T0 carries no unmanaged
    /// constraint.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // The same one-node rule applies: instantiate, clear, then instantiate again.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test matches only this exact closed generic, so a node built for another
        // argument pattern is rejected with ArgumentException.
        if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

        TypedNodeInstance = typedNode;
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public SyncObjectFunctionProxy_00DD()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Arg7 = new();
        Result = new();
    }

    /// <summary>
    /// Index order must match both InitializeSyncMembers and the field declarations; adding a field
    /// means updating this table, the counts and both lookups.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// The shared index is passed by reference so that each level subtracts what it owns before
    /// deferring.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
                // With eight local inputs, a remaining index of 8 becomes 0 and is handed back
                // through null.
                index -= 8;
                break;
        }
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // Result is the only local output, so any other remaining index is decremented and treated
        // as not found here.
        if (index == 0) return Result;
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    /// <summary>
    /// Static factory that calls the parameterless constructor, giving a creator that needs no
    /// reflection over the type arguments.
    /// </summary>
    public static SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00DD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Only T0 and T5 are unmanaged value arguments; T1 now links to an object output.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Four)]
public class SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Arg0 is a value-output reference because T0 is constrained to unmanaged, while Arg1 through
    /// Arg4 take object outputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Repeated calls throw while a node is held, keeping TypedNodeInstance and the node graph
        // pointing at one object.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

        TypedNodeInstance = typedNode;
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public SyncObjectFunctionProxy_00DE()
    {
    }

    /// <summary>
    /// Every reference is created empty, so unconnected arguments start with no source until they
    /// are linked.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Arg7 = new();
        Result = new();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// If the base finds no input, local indices 0 to 7 map in order to Arg0 through Arg7.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
                index -= 8;
                break;
        }
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        // For example a remaining index of 0 returns Result, while 1 becomes 0 and yields null.
        if (index == 0) return Result;
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public static SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00DE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// T5 is the only unmanaged argument; the other seven arguments and the result all use object
/// outputs.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute(GenericTypesAttribute.Group.Four)]
public class SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    /// <summary>
    /// Arg5 is the single value-output reference in this class.
    /// </summary>
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws InvalidOperationException if a node is already held, even when it was adopted
        // through AssociateInstanceInternal rather than created here.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

        TypedNodeInstance = typedNode;
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public SyncObjectFunctionProxy_00DF()
    {
    }

    /// <summary>
    /// The creation order here follows the sync member numbering, Arg0 to Arg7 and then Result
    /// after the five base members.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Arg7 = new();
        Result = new();
    }

    /// <summary>
    /// Negative indices and indices above 13 fall to the discard arm and throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    /// <summary>
    /// Lookup first asks the base class, then matches the eight arguments, and past them subtracts
    /// 8 so the search can continue elsewhere.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
                index -= 8;
                break;
        }
        return null;
    }
    /// <summary>
    /// The output side mirrors the input lookup with a single slot, so the index is lowered by one
    /// when it is not 0.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        if (index == 0) return Result;
        index--;
        return null;
    }
    public override string NodeName => "Function Proxy";
    /// <summary>
    /// Creates a fresh proxy with no node instance; TypedNodeInstance stays null until Instantiate
    /// or AssociateInstanceInternal runs.
    /// </summary>
    public static SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_00DF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
