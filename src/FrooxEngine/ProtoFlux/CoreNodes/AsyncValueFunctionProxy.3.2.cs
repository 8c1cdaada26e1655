/*
 * Exposes a six-argument asynchronous function node from the runtime namespace as a synchronized
 * data-model component. The proxy owns at most one runtime node: Instantiate creates it and
 * refuses a second, AssociateInstanceInternal adopts an existing node of the exact generic type,
 * and ClearInstance releases it. Input and output lookups share a flat index with the base class,
 * which is consulted first, so Arg0 to Arg5 and Result sit after the base's own slots.
 * GetSyncMember lists the same fields in a fixed order.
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
/// T1, T4 and T5 carry the unmanaged constraint and so are read through value outputs, while T0, T2
/// and T3 are read through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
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
    /// The fifth argument passed to the target function.
    /// </summary>
    public SyncRef<INodeValueOutput<T4>> Arg4;

    /// <summary>
    /// The 6th argument passed to the target function.
    /// </summary>
    public SyncRef<INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// The result of the target function.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

    /// <summary>
    /// The node instance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    [MemberNotNullWhen(true, nameof(TypedNodeInstance))]
    public override INode? NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() where N : class
    {
        // Throws instead of replacing an existing node; ClearInstance must run first if a fresh
        // node is needed.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = instance;

        // If N does not match the runtime node's type, the caller receives null, yet the node
        // stays recorded in TypedNodeInstance.
        return instance as N;
    }

    /// <inheritdoc />
    [MemberNotNull(nameof(TypedNodeInstance))]
    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one with other type arguments fails this pattern and throws
        // ArgumentException without touching TypedNodeInstance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)}");
        }
    }

    /// <inheritdoc />
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <inheritdoc />
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <inheritdoc />
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // A non-null result from the base means the index named one of its inputs; otherwise the
        // adjusted index is mapped onto the six arguments below.
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) return baseInput;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
        }

        // On a miss six, the number of argument slots, is subtracted, so a remaining index of 8
        // leaves 2 for the caller; this value, the switch cases and NodeInputCount must stay in
        // step.
        index -= 6;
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

        // With only Result added, a miss on a remaining index of 3 returns null and leaves 2.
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
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the shared base members, 5 to 10 are Arg0 to Arg5, and 11 is the
        // result; anything else throws ArgumentOutOfRangeException.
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
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Create a new instance of this node.
    /// </summary>
    /// <returns>The newly created node instance.</returns>
    public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
