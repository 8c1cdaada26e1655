/*
 * Proxies a seven-argument asynchronous runtime function node, holding the sync references that
 * connect its arguments to other nodes' outputs and a value output for its result. The runtime
 * node is either created by Instantiate or adopted by AssociateInstanceInternal. It is kept in
 * TypedNodeInstance until ClearInstance drops it. Index lookups for inputs, outputs and sync
 * members put the base class's entries first and this class's arguments after them.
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
/// Only T1 lacks the unmanaged constraint, which is why Arg1 alone is typed as an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>);

    // Holds the runtime node that NodeInstance exposes. It stays null until one is created or
    // associated.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This guard makes Instantiate a once-only call per held instance; ClearInstance must run
        // before another.
        if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> fresh = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>();
        this.TypedNodeInstance = fresh;
        return fresh as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern requires all eight type arguments to match exactly; a node of another arity
        // or type falls through to the exception.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
        {
            this.TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    // Clearing the instance is what allows Instantiate to succeed again.
    public override void ClearInstance() => this.TypedNodeInstance = null!;

    // The 7 here mirrors the seven cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        // A non-null result means the index fell within the base class's inputs.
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
            // Past the last argument, 7 is subtracted, so an index of 9 becomes 2 before null is
            // returned.
            default: index -= 7; break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput? baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null) return baseResult;
        // Index 0, after the base outputs, is Result; anything else is shifted down by one.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // Inherited members are created first, then the seven arguments and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
    // After the five inherited members, 5 through 11 are Arg0 through Arg6, so 9 gives Arg4 and 12
    // gives Result. Any larger or negative index throws.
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
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Creates a new proxy of this class, not of the runtime node type.
    public static AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
