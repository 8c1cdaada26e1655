/*
 * Wraps a runtime function-proxy node that takes seven arguments and produces one object result,
 * and exposes it to the data model as synchronized members. Each argument is a sync reference to
 * another node's output. T1 and T6 link to value outputs and the other arguments link to object
 * outputs, while Result is the node's single output. Instantiate or AssociateInstanceInternal
 * binds a runtime node into TypedNodeInstance, and ClearInstance releases it. Lookups of inputs,
 * outputs and sync members ask the base class first, then map the index that remains onto this
 * class's own members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T1 and T6 match the two arguments that are wired to value outputs
/// rather than object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Data)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Qualified with global:: because inside this class the bare name would resolve to the proxy
    /// itself, not to the runtime node it wraps.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime node once, and a second call throws unless ClearInstance ran in between.
    /// The node is stored even when it is not an N, and in that case the as cast returns null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing runtime node. A node of any other type throws and leaves the current
        // binding as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> result)
        {
            TypedNodeInstance = result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        // Once cleared, Instantiate may run again; null! only silences the nullable warning.
        TypedNodeInstance = null!;
    }

    /// <summary>
    /// Must equal the seven local cases handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The base returned null, so index is now local. If it arrives here as 9, the default
        // branch lowers it to 2 and returns null, so a further override can number its own inputs
        // from 0.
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
            default:
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        switch (index)
        {
            default:
                index--;
                return null;
            case 0:
                return Result;
        }
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first. Until this runs, the argument fields and Result are null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// The five base members occupy 0 to 4, the arguments occupy 5 to 11 and Result is 12. Any
    /// other index throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Result;
            default:
                    throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
