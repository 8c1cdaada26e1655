/*
 * Wraps an eight-argument function with a value result as a data-model proxy. Each ArgN is a
 * synced reference to another node's output: value outputs for the unmanaged T0, T1, T3, T5 and
 * T7, object outputs for T2, T4 and T6. Result is this node's own value output. The proxy holds at
 * most one runtime node of the same-named type in FrooxEngine.ProtoFlux.CoreNodes: Instantiate
 * creates it, AssociateInstanceInternal binds an existing one, and ClearInstance drops it.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS8618, CS0169

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
[GenericTypes(GenericTypesAttribute.Group.Structs)]
public class SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// The argument kinds follow the type constraints: a parameter constrained to unmanaged gets a
    /// value output, and the others get object outputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A proxy owns one runtime node at a time, so ClearInstance must run before a second
        // Instantiate.
        if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The new node is stored even when N cannot hold it; in that case the as cast hands the
        // caller null.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact closed generic type is accepted; any other node throws and leaves the
        // current binding unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// These counts must match the local switch cases below: eight inputs and one output, added
    /// after the base class's own.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class answers first; when it returns nothing, index is read locally, so 0 maps
        // to Arg0 and 7 to Arg7.
        if (base.GetInputInternal(ref index) is ISyncRef baseResult) return baseResult;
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

        }
        // When no local input matches, this class's eight inputs are subtracted for the caller.
        // For example, a local index of 10 leaves 2 and returns null.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is { } baseResult) return baseResult;
        if(index == 0)
        {
            return Result;
        }
        // Outputs use the same scheme: local 0 is Result, and any other index is reduced by one.
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0054()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 are inherited members, Arg0 to Arg7 take 5 to 12, and Result takes 13; 14
    /// or above throws ArgumentOutOfRangeException.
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

    public static SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
