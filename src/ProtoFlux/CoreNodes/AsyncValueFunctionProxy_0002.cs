/*
 * Proxies a five-argument asynchronous runtime function node, storing references to the outputs
 * that feed its arguments and a value output for its result. Instantiate builds the runtime node
 * and refuses to run twice, AssociateInstanceInternal adopts a matching existing one, and
 * ClearInstance resets the link. Lookups by index skip the base class's entries first, then
 * resolve this class's five inputs and one output.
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
/// Because T1 is not constrained to unmanaged, Arg1 is an object-output reference unlike the
/// others.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>);

    // Exposed through NodeInstance; null until a runtime node is created or associated.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling Instantiate twice without ClearInstance throws InvalidOperationException.
        if (this.TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> fresh = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
        this.TypedNodeInstance = fresh;
        return fresh as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a node with these exact six type arguments is accepted; any other throws below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> typedInstance)
        {
            this.TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>)}");
    }

    // Resets the link so a new runtime node can be instantiated or associated.
    public override void ClearInstance() => this.TypedNodeInstance = null!;

    // The added 5 must stay equal to the number of argument cases.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef? baseResult = base.GetInputInternal(ref index);
        if (baseResult != null) return baseResult;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            // Indices past Arg4 are reduced by 5; for example, 7 becomes 2, and null is returned.
            default: index -= 5; break;
        }
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput? baseResult = base.GetOutputInternal(ref index);
        if (baseResult != null) return baseResult;
        // Result sits at relative index 0 after the base outputs.
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }
    // Indices 0 to 4 are inherited members and 5 to 9 map to Arg0 through Arg4, so 8 gives Arg3.
    // 10 is Result, and anything else throws.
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
        10 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Creates a new proxy of this class, not the runtime node.
    public static AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> __New() => new AsyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
}
