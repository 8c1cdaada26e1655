/*
 * Wraps an eight-argument function with a value result as a data-model proxy. Arg0 to Arg7
 * alternate between object and value inputs, starting with an object: T0, T2, T4 and T6 come from
 * object outputs, and the unmanaged T1, T3, T5 and T7 come from value outputs. Result is the
 * proxy's own value output. At most one runtime node of the same-named
 * FrooxEngine.ProtoFlux.CoreNodes type is held, either created by Instantiate or bound by
 * AssociateInstanceInternal, and ClearInstance releases it.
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
public class SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>
    : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// Even-numbered arguments take object outputs and odd-numbered ones take value outputs,
    /// matching the unmanaged constraints on the odd type parameters.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node per proxy; a repeat call before ClearInstance throws.
        if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The node stays stored even when the as cast to N returns null.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Nodes of any other type are rejected with ArgumentException, and the earlier binding is
        // kept.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Eight inputs and one output extend the base counts and must agree with the switches below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // After the base class declines, index is local, so 0 selects Arg0 and 7 selects Arg7.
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
        // Without a local match, eight is subtracted for the caller. For example, a local index of
        // 11 becomes 3 and null is returned.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Local output 0 is Result; any other index is reduced by one and yields null.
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
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are inherited members, Arg0 to Arg7 occupy 5 to 12, and Result is 13;
    /// anything else throws ArgumentOutOfRangeException.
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

    public static SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
