/*
 * Proxies an eight-argument asynchronous runtime function node that yields one unmanaged result.
 * Each ArgN field references the output of another node that supplies that argument, and Result is
 * the output this node offers. A runtime instance is created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. Input, output and sync member lookups
 * all place inherited entries before this class's own, in declaration order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;
using SkyFrost.Base;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1 is the one type parameter without the unmanaged constraint, so Arg1 takes an object output
/// and Arg0 and Arg2 to Arg7 take value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    // Null before instantiation or association and after ClearInstance; NodeInstance returns it as
    // is.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws instead of overwriting, so a held runtime node is never silently replaced.
        if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult> fresh = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        this.TypedNodeInstance = fresh;
        // When N is not compatible, the new node is still kept but null is returned.
        return fresh as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // An instance with different type arguments is rejected with an ArgumentException, leaving
        // the current field unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
        {
            this.TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => this.TypedNodeInstance = null!;

    // Eight inputs are added, matching the eight cases below.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the first chance at the index and may adjust it through the
        // reference.
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null) return baseResult;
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
            // Beyond Arg7 the index is reduced by 8; an index of 10 becomes 2 and null is
            // returned.
            default: index -= 8; break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput? baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null) return baseResult;
        // A relative index of 0 selects Result; other values drop by one and yield null.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Base members must exist before the argument references and Result are created here.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }
    // 0 to 4 are inherited members and 5 to 12 are Arg0 to Arg7, so 10 gives Arg5. 13 gives
    // Result, and every other index throws ArgumentOutOfRangeException.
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

    // Returns a fresh proxy; the unqualified name refers to this class rather than the runtime
    // node.
    public static AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
