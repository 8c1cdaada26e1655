/*
 * Wraps a runtime function-proxy node with six arguments and one object result so that it can live
 * in the data model as sync members. Arg0 links to a value output, matching the unmanaged T0, and
 * the other arguments link to object outputs. Result is the only output. The runtime node is held
 * in TypedNodeInstance after Instantiate creates it or AssociateInstanceInternal adopts it, and
 * ClearInstance releases it. Each index lookup asks the base class before resolving the remainder
 * against local members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 is the only unmanaged parameter, pairing with Arg0 as the single value-output link.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Data)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T0 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// global:: selects the runtime node type; unqualified, the name would mean this proxy.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already bound. The created node is kept even if the as cast to N
    /// returns null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Rejects any node not of the wrapped type with ArgumentException, keeping the existing
    /// binding.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> result)
        {
            TypedNodeInstance = result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null!;
    }

    /// <summary>
    /// Must match the six cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // After the base returns null, index counts from Arg0. An index of 6 hits the default
        // branch, becomes 0, and null is returned.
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
            // Result is the only local output, so other indices are reduced by one.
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
        // The base runs first. The fields remain null until this method completes.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Base members take 0 to 4, the arguments 5 to 10 and Result 11. Anything else throws.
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
    /// Creates a proxy with no runtime node attached.
    /// </summary>
    public static SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, TResult>();
}
