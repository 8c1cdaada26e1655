/*
 * Exposes a seven-argument function node that returns an unmanaged TResult as a synced data-model
 * component. T0, T2 and T3 arrive through value outputs, and T1, T4, T5 and T6 through object
 * outputs, each linked by a sync reference. Result publishes the return value. One runtime node at
 * a time is bound to TypedNodeInstance, either built by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance frees the slot for another.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using SkyFrost.Base;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints fall exactly on T0, T2, T3 and TResult, the types that travel on value
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Group3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult> :
    DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix skips the enclosing FrooxEngine.FrooxEngine namespace, so the name
    /// reaches the runtime node type instead of this proxy class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Refuses to build while a node is bound. The new node is assigned before the as-cast, so an
    /// incompatible N returns null but still leaves the node bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Overwrites any current binding. A null node or a mismatched type fails the is-test and
    /// raises ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven argument pins follow the base's inputs. With three base inputs, for example, the node
    /// reports ten.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Inputs the base owns are resolved first through the shared ref index. Only when the base
    /// returns null does the remaining index select Arg0 to Arg6.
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
            default:
                // An index beyond the seven local arguments is reduced by seven and reported as
                // null, so 8 becomes 1.
                index -= 7;
                return null;
        }
    }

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
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Members 0 to 4 come from the base, 5 to 11 are Arg0 to Arg6, and 12 is Result. Larger or
    /// negative indices throw.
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
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0072<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
