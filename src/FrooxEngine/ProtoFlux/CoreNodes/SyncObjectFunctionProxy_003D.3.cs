/*
 * Wraps a runtime function-proxy node that takes eight arguments and returns one object result,
 * and presents it to the data model as synchronized members. Each argument is a sync reference to
 * some node's output. T1, T6 and T7 connect to value outputs and the rest connect to object
 * outputs, and Result is the only output. A runtime node is bound into TypedNodeInstance either by
 * creating it in Instantiate or by adopting one in AssociateInstanceInternal, and ClearInstance
 * drops it. Input, output and sync-member lookups consult the base first, then resolve what is
 * left of the index against the members declared here.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T6 and T7 carry unmanaged constraints, which lines up with their arguments linking to value
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Data)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// global:: is needed here; without it the name would bind to this proxy class rather than to
    /// the runtime node type.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node is already bound, so each binding gets at most one created node. The new
    /// node is kept in TypedNodeInstance even when the as cast to N yields null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Accepts only the exact runtime node type. Anything else raises ArgumentException without
    /// touching TypedNodeInstance.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> result)
        {
            TypedNodeInstance = result;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        // Clearing is what allows Instantiate to succeed a second time.
        TypedNodeInstance = null!;
    }

    /// <summary>
    /// Eight must stay in step with the number of argument cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Reached only when the base found nothing, so index now counts from Arg0. An index of 10
        // falls to the default branch, becomes 2, and the caller sees null with the remainder
        // ready for the next level.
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
            default:
                index -= 8;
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
            // With a single local output, any index past Result is lowered by one and null is
            // returned.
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
        // The base initializes first. The fields below remain null until this method runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// The layout is persistent, updateOrder, EnabledField, Next and Method at 0 to 4, then Arg0 to
    /// Arg7 at 5 to 12, and Result at 13. Indices outside 0 to 13 throw.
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
                return Arg7;
            case 13:
                return Result;
            default:
                    throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Builds a new proxy with no runtime node bound.
    /// </summary>
    public static SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncObjectFunctionProxy_003D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
