/*
 * Wraps a runtime function-proxy node with six arguments and one object result as data-model sync
 * members. Arg1, constrained to unmanaged T1, links to a value output, and the other five
 * arguments link to object outputs. Result is the one output. TypedNodeInstance holds the runtime
 * node that Instantiate created or AssociateInstanceInternal adopted, until ClearInstance resets
 * it. Index-based lookups go to the base class before mapping the leftover index onto the members
 * declared here.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1 is constrained to unmanaged, matching Arg1 as the sole value-output link.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Data)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T1 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix selects the runtime node; the bare name here means this proxy class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second instantiation is rejected until ClearInstance runs.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        // Null when the node is not an N, though it is still recorded in TypedNodeInstance.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any other node type throws, and the earlier binding stays in place.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> result)
        {
            TypedNodeInstance = result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null!;
    }

    /// <summary>
    /// Six local inputs, matching cases 0 to 5 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // index is local after the base returned null. For example, 8 drops through to the default
        // branch, leaves as 2, and null is returned.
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
            default:
                index -= 6;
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
            // Only Result is local, so unmatched indices shrink by one.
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
        // Arguments and Result stay null until after the base finishes and these lines run.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Base members sit at 0 to 4, Arg0 to Arg5 at 5 to 10 and Result at 11. Any other index
    /// throws.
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
                return Result;
            default:
                    throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Creates a proxy with no runtime node bound yet.
    /// </summary>
    public static SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, TResult>();
}
