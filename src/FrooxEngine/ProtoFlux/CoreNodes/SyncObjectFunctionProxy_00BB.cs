/*
 * Wraps a ProtoFlux node typed by an eight-argument Func with a result, storing at most one
 * runtime node of the matching type in TypedNodeInstance. Instantiate creates it and refuses a
 * second time, AssociateInstanceInternal binds an existing one, and ClearInstance drops the link.
 * The input, output and sync-member lookups all list Arg0 to Arg7 and then Result after the base
 * members, so their orders must stay in step.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2 and T6 are constrained to unmanaged, so just those two inputs reference value outputs
/// and the other six reference object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Hides the base property with the concrete node type; it stays null until Instantiate or
    /// AssociateInstanceInternal assigns it.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws while a node is held.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // Nodes of any other type are refused without changing the stored instance.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After the base declines, indices 0 to 7 map to the eight argument references.
    /// </summary>
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
            return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // Indices past the local range drop by 8 and return null; for example 12 leaves
                // index at 4.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
            return result;
        if (index == 0)
            return Result;
        // Only one local output, so 0 is Result and larger indices drop by 1.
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
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    /// <summary>
    /// 0 to 4 are inherited, 5 to 12 Arg0 to Arg7, 13 Result; other values throw.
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

    public new static SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncObjectFunctionProxy_00BB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
