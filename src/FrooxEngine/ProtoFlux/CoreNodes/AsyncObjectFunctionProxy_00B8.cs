/*
 * Puts the same-named ProtoFlux node from FrooxEngine.ProtoFlux.CoreNodes behind a data-model
 * component for an eight-argument delegate returning Task<TResult>. A single typed property holds
 * the node. It is filled by Instantiate or AssociateInstanceInternal and emptied by ClearInstance.
 * The eight argument inputs and the result output are synced members. They are reached by index
 * through lookups that defer to the base class before using this class's own slots.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T2 and T6 carry the unmanaged constraint and line up with Arg0, Arg1, Arg2 and Arg6, the
/// arguments that point at value outputs. The remaining arguments point at object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A node can be created only while none is held. Otherwise InvalidOperationException is thrown
    // until ClearInstance runs.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // Storing happens before the cast, so a type that does not fit yields null but the new
        // node is still kept.
        return node as N;
    }

    // Binds an existing node with no already-instantiated check, replacing whatever was held. A
    // mismatched node throws ArgumentException before anything changes.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Each Arg field holds a reference to another node's output whose type matches the
    // corresponding delegate parameter.
    public readonly SyncRef<INodeValueOutput<T0>> Arg0 = new SyncRef<INodeValueOutput<T0>>();

    public readonly SyncRef<INodeValueOutput<T1>> Arg1 = new SyncRef<INodeValueOutput<T1>>();

    public readonly SyncRef<INodeValueOutput<T2>> Arg2 = new SyncRef<INodeValueOutput<T2>>();

    public readonly SyncRef<INodeObjectOutput<T3>> Arg3 = new SyncRef<INodeObjectOutput<T3>>();

    public readonly SyncRef<INodeObjectOutput<T4>> Arg4 = new SyncRef<INodeObjectOutput<T4>>();

    public readonly SyncRef<INodeObjectOutput<T5>> Arg5 = new SyncRef<INodeObjectOutput<T5>>();

    public readonly SyncRef<INodeValueOutput<T6>> Arg6 = new SyncRef<INodeValueOutput<T6>>();

    public readonly SyncRef<INodeObjectOutput<T7>> Arg7 = new SyncRef<INodeObjectOutput<T7>>();

    public readonly NodeObjectOutput<TResult> Result = new NodeObjectOutput<TResult>();

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The index is offered to the base class through ref first. If the base returns null, the
    // leftover index 0 to 7 picks Arg0 to Arg7, so 5 yields Arg5.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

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
                // Subtracting the eight local slots hands back a relative index with null. For
                // example, an incoming 9 becomes 1.
                index -= 8;
                return null;
        }
    }

    // Same pattern with one output: 0 selects Result, and anything else is reduced by one and
    // returns null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        switch (index)
        {
            case 0:
                return Result;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    // Order of the synced members: inherited persistent, updateOrder, EnabledField, Next and
    // Method at 0 to 4, the arguments at 5 to 12, and Result at 13. Other indices throw.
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

    // Static factory returning a new component from the parameterless constructor.
    public static AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_00B8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
