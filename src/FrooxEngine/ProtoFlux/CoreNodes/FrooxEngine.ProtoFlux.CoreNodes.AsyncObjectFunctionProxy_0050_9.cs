/*
 * Binds a ProtoFlux runtime node for an asynchronous eight-argument method returning Task<TResult>
 * to synced data-model fields. It shares the name of the seven-argument form but adds a trailing
 * unmanaged argument T7. T0–T3, T5 and T7 are read through value outputs of other nodes, T4 and T6
 * through object outputs, and Result publishes the awaited value as an object output. One runtime
 * node at a time lives in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and
 * reset by ClearInstance. Positional lookups for inputs, outputs and sync members place base-class
 * members ahead of these fields.
 */
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using SkyFrost.Base.Models;
using TwitchLib.Client.Enums;
using Elements.Assets;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.Core;
using SharpPipe;
using Elements.Quantity;
using Elements.Data;
using Awwdio;
using Elements.Core;

#pragma warning disable CS0109
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0105

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Each unmanaged type parameter is one of the arguments declared as INodeValueOutput; T4, T6 and
/// TResult remain unconstrained.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws while a node is still attached, so the same proxy cannot hold two runtime nodes.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        this.TypedNodeInstance = node;
        // TypedNodeInstance is already set at this point, so a mismatched N returns null without
        // undoing the instantiation.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only a node of exactly this closed generic type; the error message names the
        // expected type.
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    // Eight argument inputs are added to the base count, matching the eight cases resolved below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base handles its own input indices first; when it returns null, index 0 here refers
        // to Arg0.
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;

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
        }
        // A miss subtracts the eight inputs owned here; for example, a local index of 11 leaves 3
        // for any later lookup.
        index = index - 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        // Result is the only output at this level, so local 0 returns it, and other indices drop
        // by 1.
        if (index == 0) return Result;
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0050()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // These must run after base.InitializeSyncMembers, because the lookups and GetSyncMember
        // return these exact instances.
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Positions 0–4 belong to the base, 5–12 are Arg0 to Arg7 in order, and 13 is Result; any
    // index outside 0–13 throws ArgumentOutOfRangeException.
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

    // Replaces the base's static factory for this type, producing a fully typed instance.
    public static new AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0050<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
