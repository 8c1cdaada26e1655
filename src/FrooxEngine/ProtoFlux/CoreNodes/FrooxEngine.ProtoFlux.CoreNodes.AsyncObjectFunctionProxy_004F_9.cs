/*
 * Binds a ProtoFlux runtime node for an asynchronous eight-argument method returning Task<TResult>
 * to synced data-model fields. Each argument is a SyncRef to another node's output. The unmanaged
 * parameters T4, T5 and T7 use value outputs, and the rest use object outputs. Result exposes the
 * awaited value as an object output. Instantiate or AssociateInstanceInternal fixes the single
 * runtime node held in TypedNodeInstance, and ClearInstance releases it. Input and output lookups
 * defer to the base class first and then resolve the remaining index against these fields, while
 * GetSyncMember fixes the numeric order of all members.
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
/// T4, T5 and T7 are constrained to unmanaged, and they are exactly the arguments wired through
/// INodeValueOutput; the other argument types are unconstrained and go through INodeObjectOutput.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // One runtime node per proxy: a second call throws until ClearInstance has reset
        // TypedNodeInstance to null.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        this.TypedNodeInstance = node;
        // TypedNodeInstance is assigned before the cast, so if N does not match the node type the
        // caller gets null while the proxy already counts as instantiated.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    // Eight argument inputs are added to the base count, and this must match the eight cases
    // GetInputInternal resolves.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class sees the index first; once it returns null the index is treated as local
        // to this class, so 0 means Arg0.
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
        // On a miss the index is reduced by this class's eight inputs; for example, a local index
        // of 10 leaves 2 for whatever lookup continues after this one.
        index = index - 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        // Outputs follow the same convention with a single entry: local 0 is Result, and anything
        // else is reduced by 1.
        if (index == 0) return Result;
        index = index - 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_004F()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The lookups and GetSyncMember hand out these instances, so they are null until this
        // runs, after the base members are set up.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Indices 0–4 are the base members, 5–12 are Arg0 to Arg7 in order, and 13 is Result; 14 or
    // any negative index throws ArgumentOutOfRangeException.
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

    // The new modifier hides the base's static factory, so callers of this name get the fully
    // typed proxy.
    public static new AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_004F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
