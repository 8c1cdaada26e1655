/*
 * Wraps the runtime ProtoFlux node of the same name, found under the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, as a data-model proxy. It comes in seven-argument and
 * eight-argument Func forms. Here only T3, and T7 in the larger form, are unmanaged, so only their
 * inputs reference value outputs; Arg0 and the other arguments reference object outputs. The proxy
 * owns at most one node instance at a time. Every index-based lookup resolves base members before
 * this class's own.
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
/// Only T3 carries the unmanaged constraint, so Arg3 is the one value-output input in this form.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged
{
    // Qualified with global:: so the name resolves to the runtime node rather than to this class,
    // which shares its simple name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate while a node is held throws; ClearInstance resets that state.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>? node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The node stays stored even when the as-cast to N yields null.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other closed type, or null, ends in ArgumentException. A matching node
        // overwrites any node already held, with no guard.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    // Clearing the reference is the only state change; the node object itself is not touched.
    public override void ClearInstance()
    {
        // This will clear the node instance reference
        TypedNodeInstance = null;
    }

    // Unlike the form where T0 is unmanaged, Arg0 here references an object output.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;
    // Seven inputs and one output are added on top of whatever the base reports.
    public override int NodeInputCount { get => base.NodeInputCount + 7; }
    public override int NodeOutputCount { get => base.NodeOutputCount + 1; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs come first; a null from the base means the index, as the ref call left it,
        // belongs to this class.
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
            // An index beyond Arg6 is reduced by 7 and null returned; for example, 8 becomes 1 for
            // the caller.
            default: index -= 7; return null!;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput? res1 = base.GetOutputInternal(ref index);
        if (res1 != null) return res1;
        // Index 0 is Result; any other index is reduced by one and null returned.
        if (index == 0) return Result;
        index -= 1;
        return null!;
    }

    public override string NodeName { get => "Function Proxy"; }

#nullable restore
    // Fields must be created here before GetSyncMember or the input lookups can return them as
    // non-null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Positions 0 to 4 hold the base members, 5 to 11 the arguments and 12 Result; anything else
    // throws ArgumentOutOfRangeException.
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

    // Returns a bare proxy; no runtime node exists until one is instantiated or associated.
    public static SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument form, where T3 and T7 are unmanaged and so Arg3 and Arg7 reference value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Extended)]
public class SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) TypedNodeInstance = typedNode;
        else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        // This will clear the node instance reference
        TypedNodeInstance = null;
    }

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;
    // Arg7 raises the added input count to 8.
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
            // With eight local inputs, index 11 leaves 3 and returns null.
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
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Result moves to 13 behind Arg7 at 12; 14 or higher throws.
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

    public static SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncObjectFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
