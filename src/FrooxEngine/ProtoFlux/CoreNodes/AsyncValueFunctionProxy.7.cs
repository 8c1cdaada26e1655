/*
 * Presents a four-argument asynchronous function node from the runtime namespace as a synchronized
 * data-model component with four argument references and one result output. The proxy keeps a
 * single runtime node in TypedNodeInstance, which is created by Instantiate, adopted by
 * AssociateInstanceInternal or released by ClearInstance. Index-based lookups of inputs and
 * outputs consult the base class before Arg0 to Arg3 and Result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1 among the arguments is constrained to unmanaged and read through a value output; T0, T2
/// and T3 come from object outputs, while the result is always an unmanaged value.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
where T1 : unmanaged
where TResult : unmanaged
{
    /// <summary>
    /// The first argument passed to the target function.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    /// <summary>
    /// The second argument passed to the target function.
    /// </summary>
    public SyncRef<INodeValueOutput<T1>> Arg1;

    /// <summary>
    /// The third argument passed to the target function.
    /// </summary>
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    /// <summary>
    /// The fourth argument passed to the target function.
    /// </summary>
    public SyncRef<INodeObjectOutput<T3>> Arg3;

    /// <summary>
    /// The result of the target function.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>);

    /// <summary>
    /// The node instance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>? TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    [MemberNotNullWhen(true, nameof(TypedNodeInstance))]
    public override INode? NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() where N : class
    {
        // A proxy that already holds a node throws here, so callers must clear it before
        // instantiating again.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = instance;

        return instance as N;
    }

    /// <inheritdoc />
    [MemberNotNull(nameof(TypedNodeInstance))]
    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node that is not this exact generic runtime type, null included, produces an
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>)}");
        }
    }

    /// <inheritdoc />
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 4;

    /// <inheritdoc />
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <inheritdoc />
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base class claims the lowest indices; only when it returns nothing is the index it
        // leaves treated as a local slot.
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) return baseInput;

        switch (index)
        {
            // A remaining index of 0 maps to Arg0 and 3 to Arg3, following the function's
            // parameter order.
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
        }

        // On a miss four is subtracted, turning a remaining index of 6 into 2 with a null result;
        // this count must match the cases above and NodeInputCount.
        index -= 4;
        return null;
    }

    /// <inheritdoc />
    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput baseOutput) return baseOutput;
        switch (index)
        {
            case 0: return Result;
        }

        // Result is the single local output, so a miss subtracts one.
        index -= 1;
        return null;
    }

    /// <inheritdoc />
    public override string NodeName => "Async Function Proxy";
    /// <inheritdoc />
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Positions run from the shared members at 0 to 4, through Arg0 to Arg3 at 5 to 8, to
        // Result at 9; any other index throws.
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
            case 9: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Create a new instance of this node.
    /// </summary>
    /// <returns>The newly created node instance.</returns>
    public static AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> __New()
    {
        // Creates only the proxy; the runtime node comes later.
        return new AsyncValueFunctionProxy<T0, T1, T2, T3, TResult>();
    }
}
