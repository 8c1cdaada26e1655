/*
 * Represents a ProtoFlux node over an eight-argument Func with a result and tracks a single
 * runtime node of the matching type in TypedNodeInstance. Instantiate builds it once,
 * AssociateInstanceInternal adopts an already built one, and ClearInstance releases it. Argument
 * inputs and the result output are exposed by position after the base members, and that position
 * order is shared by the input, output and sync-member lookups.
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
/// T0, T2 and T6 are unmanaged, giving them value-output inputs, whereas T1, T3, T4, T5 and T7 use
/// object-output inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than overwrite an existing runtime node; ClearInstance has to run before
        // instantiating again.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // A failed cast to N yields null while the new node stays stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public SyncRef<INodeValueOutput<T0>> Arg0;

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
    /// Inherited inputs come first; after the base returns null, local indices 0 to 7 select Arg0
    /// through Arg7.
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
                // Larger indices lose 8 and return null; a remaining index of 8 ends as 0 for
                // whatever is consulted next.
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
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// Runs the base initialization first, then creates each argument reference and the result
    /// output with the same value or object kind as its field.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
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
    /// Positions 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, 13 is Result, and anything else
    /// throws.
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

    public new static SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new SyncObjectFunctionProxy_00BA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
