/*
 * Binds a seven-argument asynchronous function node from the runtime namespace to a synchronized
 * data-model component, with one reference per argument and one value output for the awaited
 * result. The runtime node is held in TypedNodeInstance. Instantiate fills it once,
 * AssociateInstanceInternal fills it from an existing node of matching type, and ClearInstance
 * empties it. Lookups by flat index pass through the base class first and only then reach Arg0 to
 * Arg6 or Result, subtracting the local count on a miss. GetSyncMember enumerates the base
 * members, arguments and result in one fixed sequence.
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
/// Only T0, T2 and T3 are unconstrained and wired to object outputs; T1 and T4 through T6, like the
/// result, are unmanaged and use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EngineDummies)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
where T1 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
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
    /// The 7th argument passed to the target function.
    /// </summary>
    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// The result of the target function.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <inheritdoc />
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

    /// <summary>
    /// The node instance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    [MemberNotNullWhen(true, nameof(TypedNodeInstance))]
    public override INode? NodeInstance => TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>() where N : class
    {
        // Guards against a second runtime node for the same proxy, making instantiation
        // single-shot until ClearInstance.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        // Recording the node before returning means NodeInstance reports it even when the cast
        // below gives null for an unrelated N.
        TypedNodeInstance = instance;

        return instance as N;
    }

    /// <inheritdoc />
    [MemberNotNull(nameof(TypedNodeInstance))]
    protected override void AssociateInstanceInternal(INode node)
    {
        // Adoption requires exactly these eight type arguments; a mismatched or null node throws
        // and the previous TypedNodeInstance is kept.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance)
        {
            TypedNodeInstance = typedInstance;
        }
        else
        {
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
        }
    }

    /// <inheritdoc />
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <inheritdoc />
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <inheritdoc />
    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // Base inputs occupy the lowest indices, so they are resolved before the seven argument
        // slots.
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) return baseInput;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }

        // On a miss seven is removed, so a remaining index of 9 gives null and leaves 2; keep this
        // equal to the case count and to the seven added in NodeInputCount.
        index -= 7;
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

        // One output is added, so a miss reduces the index by one.
        index -= 1;
        return null;
    }

    /// <inheritdoc />
    public override string NodeName => "Async Function Proxy";
    /// <inheritdoc />
    protected override void InitializeSyncMembers()
    {
        // Base members are set up before the local fields, and every argument and the result are
        // replaced by new instances here.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0 to 4 hold members shared with the base, 5 to 11 hold Arg0 to Arg6 in
        // parameter order, and 12 holds Result; reordering or inserting a field moves every later
        // position.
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
            case 11: return Arg6;
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Create a new instance of this node.
    /// </summary>
    /// <returns>The newly created node instance.</returns>
    public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        // Creates only the proxy; no runtime node exists until Instantiate or
        // AssociateInstanceInternal runs.
        return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
