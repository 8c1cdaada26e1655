/*
 * Wraps a runtime function-proxy node that takes seven arguments and returns one object result,
 * and exposes it to the data model as synchronized members. Arg0 and Arg6 are sync references to
 * value outputs, matching the unmanaged T0 and T6, and Arg1 to Arg5 refer to object outputs.
 * Result is the single output. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * and ClearInstance empties it again. Input, output and sync-member lookups defer to the base
 * class first, then map the remaining index onto this class's members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 and T6 are the unmanaged parameters, and their arguments are the ones linked to value
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Data)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Qualified with global:: so the name reaches the runtime node rather than this proxy, which
    /// shares the simple name.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates and records the runtime node, throwing if one is already bound. The as cast returns
    /// null for a mismatched N, but the node stays recorded.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Takes over an existing runtime node of exactly the wrapped type. Other types throw and leave
    /// the binding unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> result)
        {
            TypedNodeInstance = result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        // After clearing, a fresh Instantiate is allowed; null! only suppresses the nullable
        // warning.
        TypedNodeInstance = null!;
    }

    /// <summary>
    /// Seven must match the argument cases resolved in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The base returned null, so index is relative to Arg0 here. If index is 7, the default
        // branch lowers it to 0 and returns null for the next override to resolve.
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
            // One local output: an unmatched index is lowered by one and null is returned.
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
        // Base members are created first. Reading the argument fields before this runs gives null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are the base members, 5 to 11 the arguments and 12 Result. Any other index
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
                return Arg6;
            case 12:
                return Result;
            default:
                    throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a new proxy with nothing bound to TypedNodeInstance.
    /// </summary>
    public static SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
