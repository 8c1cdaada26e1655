/*
 * Proxies a two-argument asynchronous runtime function node whose arguments both come from object
 * outputs and whose result is an unmanaged value output. The runtime node is created once by
 * Instantiate, adopted by AssociateInstanceInternal, and released by ClearInstance. Inputs,
 * outputs and sync members are numbered after the base class's entries.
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
/// Neither T0 nor T1 is constrained, so both arguments reference object outputs. TResult must be
/// unmanaged to back a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0003<T0, T1, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, Task<TResult>>>
    where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult>);

    // Null until created or associated, and reset by ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A held instance must be cleared before another can be created here.
        if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult> fresh = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult>();
        this.TypedNodeInstance = fresh;
        return fresh as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Requires exactly these three type arguments; otherwise an ArgumentException is thrown
        // and the field is left as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult> typedInstance)
        {
            this.TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0003<T0, T1, TResult>)}");
    }

    public override void ClearInstance() => this.TypedNodeInstance = null!;

    // Two inputs are added, matching the two cases below.
    public override int NodeInputCount => base.NodeInputCount + 2;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null) return baseResult;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            // An index of 2 or more is reduced by 2 before null is returned; for example, 5
            // becomes 3.
            default: index -= 2; break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput? baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null) return baseResult;
        // The single added output, Result, is at relative index 0.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Result = new NodeValueOutput<TResult>();
    }
    // 5 and 6 are Arg0 and Arg1 after the five inherited members, 7 is Result, and any other index
    // throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Returns a new proxy instance of this class.
    public static AsyncValueFunctionProxy_0003<T0, T1, TResult> __New() => new AsyncValueFunctionProxy_0003<T0, T1, TResult>();
}
