/*
 * Connects an asynchronous function node with seven arguments and a value result to the data
 * model. Arguments T0, T2, T5 and T6 are unmanaged and come from value outputs, while T1, T3 and
 * T4 come from object outputs. TypedNodeInstance holds the wrapped node; Instantiate creates it
 * once, AssociateInstanceInternal adopts one, and ClearInstance releases it. Index lookups let the
 * base class take its own indices first, then map the rest onto Arg0–Arg6 and Result, with sync
 * members numbered after the five base members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
using Elements.Core;
using ProtoFlux.Nodes.FrooxEngine.Core;
using FrooxEngine;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// Each field's output kind follows its type parameter's constraint: unmanaged types use
    /// INodeValueOutput and unconstrained ones use INodeObjectOutput.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Creating a second node without calling ClearInstance throws InvalidOperationException. The
    /// 'as' cast means an incompatible N returns null, although TypedNodeInstance has already been
    /// set.
    /// </summary>
    public override N Instantiate<N>() 
    {
        if(TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds a node created elsewhere if it has the exact generic type. Otherwise it throws
        // ArgumentException and leaves the stored instance as it was.
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> nodeInstance)
            TypedNodeInstance = nodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs and one output are added on top of the base counts. These must match the cases
    /// handled by the lookup methods.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first. For indices past them, it returns null
        // with the index already reduced, so 0 here is Arg0.
        var res = base.GetInputInternal(ref index);
        if(res is not null)
            return res;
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
                // An index beyond the seven arguments is reduced by seven for the caller. For
                // example, 8 becomes 1 and null is returned.
                index -= 7;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if(res is not null)
            return res;
        // Result is the only output added, at index 0. Other indices are lowered by one and yield
        // null.
        if(index == 0) return Result;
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
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }
    
    /// <summary>
    /// Base members fill indices 0 to 4, Arg0 to Arg6 fill 5 to 11, and Result is 12. Any index
    /// outside 0 to 12 throws, so a new member needs a new arm here.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
        => index switch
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
}
