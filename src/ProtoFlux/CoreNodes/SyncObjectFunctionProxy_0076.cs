/*
 * Pairs a data-model proxy with the runtime ProtoFlux node of the same name in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. It comes in a seven-argument and an eight-argument
 * form of the function signature. Each proxy holds at most one typed node: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops the reference.
 * Argument inputs are SyncRef fields pointing at other nodes' outputs, with value outputs for the
 * unmanaged type parameters and object outputs for the rest. Input, output and sync-member lookups
 * put the base class's members first and this class's members after them.
 */
using System;
#nullable enable annotations
#pragma warning disable CS1591
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T3 are constrained to unmanaged, which is why Arg0 and Arg3 reference value outputs
/// rather than object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged
{
    // The global:: prefix is needed because inside this namespace the plain name would bind to
    // this proxy class itself rather than to the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate never replaces an existing node; ClearInstance must run before a second call
        // or it throws.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>? node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node is stored before the cast, so if it cannot be cast to N the caller gets null
        // while TypedNodeInstance still holds the new node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the exact closed generic type is accepted, and null fails the pattern and throws.
        // Unlike Instantiate there is no check for an existing instance, so a matching node
        // replaces the stored one.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    // Only the reference is dropped and the node is left untouched; afterwards Instantiate can
    // create a new one.
    public override void ClearInstance()
    {
        // This will clear the node instance reference
        TypedNodeInstance = null;
    }

    // Arg0 to Arg6 follow the parameter order of the Func signature.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    // Result and the Arg fields are assigned in InitializeSyncMembers, not here, so they are null
    // until that runs.
    public NodeObjectOutput<TResult> Result;
    // With the base reporting b inputs, this reports b + 7, one for each Arg field served by
    // GetInputInternal.
    public override int NodeInputCount { get => base.NodeInputCount + 7; }
    public override int NodeOutputCount { get => base.NodeOutputCount + 1; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base is asked first with the same ref index; only when it returns null is the index,
        // as that call leaves it, read as local to this class.
        ISyncRef? res1 = base.GetInputInternal(ref index);
        if (res1 != null) return res1;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // Past the seven arguments, 7 is subtracted so a further lookup can continue; for
            // example, local index 9 leaves 2 and returns null.
            default: index -= 7; return null!;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? res1 = base.GetOutputInternal(ref index);
        if (res1 != null) return res1;
        // Local index 0 is Result; otherwise one is subtracted, so 3 becomes 2, and null is
        // returned.
        if (index == 0) return Result;
        index -= 1;
        return null!;
    }

    public override string NodeName { get => "Function Proxy"; }

#nullable restore
    // Base members are set up first, then each argument and Result; GetSyncMember returns these
    // fields, so it yields null for them before this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6 and 12 is Result. A negative
    // index, or 13 and above, throws ArgumentOutOfRangeException. Reordering the cases changes
    // which member an index names.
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Creates only the proxy; the runtime node still needs Instantiate or
    // AssociateInstanceInternal.
    public static SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Same structure with an eighth argument; T7 is also unmanaged, so Arg7 references a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        // This will clear the node instance reference
        TypedNodeInstance = null;
    }

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    // b + 8 inputs, where Arg7 is the extra one.
    public override int NodeInputCount { get => base.NodeInputCount + 8; }
    public override int NodeOutputCount { get => base.NodeOutputCount + 1; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? res1 = base.GetInputInternal(ref index);
        if (res1 != null) return res1;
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
            // Here 8 is subtracted, so local index 10 leaves 2 and returns null.
            default: index -= 8; return null!;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? res1 = base.GetOutputInternal(ref index);
        if (res1 != null) return res1;
        if (index == 0) return Result;
        index -= 1;
        return null!;
    }

    public override string NodeName { get => "Function Proxy"; }

#nullable restore
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Arg7 takes index 12, which moves Result to 13; 14 and above throw.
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

    public static SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncObjectFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
