/*
 * Wraps an eight-argument function node with an unmanaged TResult as a synced component. T0, T1,
 * T4, T5 and T6 are linked through object outputs, while T2, T3 and T7 use value outputs. Result
 * is the single value output. Instantiate builds the runtime node once, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance drops it. Pin and member lookups place the base
 * class's entries before the local arguments.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using SkyFrost.Base;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2, T3, T7 and TResult need unmanaged, since only they sit on value pins. The other five
/// parameters are linked as object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> :
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// global:: keeps the lookup from landing in the nested FrooxEngine.FrooxEngine namespace or on
    /// this same-named proxy class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws if a node is already bound. Because the node is kept before the as-cast, a mismatched
    /// N yields null with the node still bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Adopts the given node and replaces any current one. Null or any other node type throws
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The base's input count plus eight, one for each argument reference.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base resolves its own pins through the ref index first. A null result leaves a local
    /// index, where 0 to 7 map to Arg0 to Arg7.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;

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
                // Out-of-range local indices are lowered by eight and return null; for example, 10
                // leaves 2.
                index -= 8;
                return null;
        }
    }

    /// <summary>
    /// The base's outputs come first, and then local index 0 is Result. Any other value is lowered
    /// by one and returns null.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;

        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Slots 0 to 4 are base members, 5 to 12 are the eight arguments in order, and 13 is Result.
    /// Other indices throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0073<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
