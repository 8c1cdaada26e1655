/*
 * Presents a five-argument function node with a value result to the synchronized data model,
 * proxying the runtime node of the same generic shape in the global CoreNodes namespace.
 * TypedNodeInstance holds that node after Instantiate creates it or AssociateInstanceInternal
 * binds it, until ClearInstance. Index lookups for inputs, outputs and sync members run through
 * the base proxy's entries before the five arguments and the result.
 */
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T4 and TResult are unmanaged, so Arg4 alone reads from a value output while Arg0 to Arg3
/// read from object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Exhaustive)]
public class SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T4 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already held, so the proxy never swaps its runtime node without
    /// ClearInstance.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    /// <summary>
    /// After this, NodeInstance is null and Instantiate may be called again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;
    /// <summary>
    /// Five inputs, one per Arg field, matching cases 0 to 4 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;


    public override int NodeOutputCount => base.NodeOutputCount + 1;


    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                // An index of 6 reaching the switch is past the five arguments and leaves as 1
                // with null.
                index -= 5;
                return null;
        }
    }


    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        // Any index after Result is reduced by the single output this class adds.
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_000F() { }


    /// <summary>
    /// Base members are created first, and the fields stay null until this runs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Base members fill 0 to 4, Arg0 to Arg4 take 5 to 9 and Result takes 10. Other indices throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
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
            10 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
    }
}
