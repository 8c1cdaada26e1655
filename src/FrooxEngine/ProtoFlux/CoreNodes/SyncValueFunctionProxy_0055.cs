/*
 * Wraps a seven-argument function with a value result as a data-model proxy. T0, T2, T4 and T6 are
 * read through synced references to object outputs, and the unmanaged T1, T3 and T5 through value
 * outputs. Result is the proxy's value output. The proxy keeps one runtime node of the same-named
 * FrooxEngine.ProtoFlux.CoreNodes type at a time, from Instantiate or AssociateInstanceInternal,
 * until ClearInstance. Lookups by index let the base class answer first, then map the rest onto
 * Arg0 to Arg6 and Result.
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
public class SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Arguments at even positions take object outputs and those at odd positions take value
    /// outputs, as the unmanaged constraints require.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling Instantiate again before ClearInstance throws instead of replacing the node.
        if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // TypedNodeInstance is set even if the as cast to N gives null.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any other node type throws ArgumentException and keeps the previous binding.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Seven inputs and one output are added to the base counts, in step with the switches below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base class returns nothing, index counts locally from Arg0 at 0 to Arg6 at 6.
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

        }
        // Unmatched indices lose the seven local inputs. For example, a local index of 8 becomes 1
        // and null is returned.
        index -= 7;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Result is local output 0; any other index is reduced by one.
        if (base.GetOutputInternal(ref index) is { } baseResult) return baseResult;
        if(index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0055()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are inherited, Arg0 to Arg6 take 5 to 11, and Result takes 12; any other
    /// index throws ArgumentOutOfRangeException.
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
