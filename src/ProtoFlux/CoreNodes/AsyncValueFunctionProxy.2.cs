using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Both)]
public class AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T0 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// T0 is constrained to unmanaged, so it binds a value output. The other arguments bind object
    /// outputs.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Only one instance can exist at a time. ClearInstance must run before this is called again.
    /// The field is set even when the "as N" cast yields null for an unrelated N, so a null result
    /// still leaves the instance occupied.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>()) as N;
    }

    /// <summary>
    /// A node of any other closed generic type is rejected with ArgumentException, and the instance
    /// held before the call is kept.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> f)
            TypedNodeInstance = f;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFirstFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// The six inputs are added after the base inputs. This must match the six cases in
    /// GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base class resolves its own input slots first and, when the index is past them, returns
    /// null with the index reduced by its count. The remaining index is therefore local. For
    /// example, if the base has 2 inputs, slot 3 arrives here as 1 and maps to Arg1.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // The case numbers must follow the Arg field order and stay in step with the +6 in
        // NodeInputCount. Otherwise slot lookups and the reported count disagree.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                // When the slot is not found, the local count is subtracted so that any further
                // layer receives an index relative to its own slots, the same way the base hands
                // off to this class.
                index -= 6;
                return null;
        }
    }

    /// <summary>
    /// This follows the same hand-off as the inputs. The base outputs come first, then Result at
    /// local index 0, and a miss subtracts 1.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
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
}

#if false // repeat of AsyncValueFunctionProxy`7, the copy in AsyncValueFunctionProxy.13.cs is built
/// <summary>
/// In this variant, T1 is the unmanaged argument and binds a value output. The other arguments bind
/// object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Both)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
    where T1 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
    public readonly SyncRef<INodeValueOutput<T1>> Arg1;
    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;
    public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// This throws if an instance already exists. Call ClearInstance before creating a new one.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> f)
            TypedNodeInstance = f;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base slots are resolved first. A miss leaves the index local here, and the default case
    /// subtracts 6 for the next layer.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                index -= 6;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
}
#endif

#if false // repeat of AsyncValueFunctionProxy`8, the copy in AsyncProxies.cs is built
/// <summary>
/// This is the seven-argument form. T1 and T6 are unmanaged and bind value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Both)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T1 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
    public readonly SyncRef<INodeValueOutput<T1>> Arg1;
    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;
    public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
    public readonly SyncRef<INodeValueOutput<T6>> Arg6;
    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> f)
            TypedNodeInstance = f;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// This adds 7 inputs, which must equal the number of cases in GetInputInternal, including
    /// Arg6.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base slots are resolved first. On a miss, the default case subtracts 7, the local input
    /// count, for the next layer.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
}
#endif

#if false // repeat of AsyncValueFunctionProxy`9, the copy in AsyncProxies.cs is built
/// <summary>
/// This is the eight-argument form. T1, T6 and T7 are unmanaged and bind value outputs. The other
/// arguments bind object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Both)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
    public readonly SyncRef<INodeValueOutput<T1>> Arg1;
    public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
    public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
    public readonly SyncRef<INodeObjectOutput<T4>> Arg4;
    public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
    public readonly SyncRef<INodeValueOutput<T6>> Arg6;
    public readonly SyncRef<INodeValueOutput<T7>> Arg7;
    public readonly NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// This throws if an instance already exists. Call ClearInstance first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> f)
            TypedNodeInstance = f;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// This adds 8 inputs, which must equal the eight cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base slots are resolved first. On a miss, the default case subtracts 8. For example,
    /// with no base inputs, index 9 leaves 1 for the next layer.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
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
            default:
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";
}
#endif
