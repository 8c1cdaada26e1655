/*
 * Connects an asynchronous function node with five arguments and a value result to the data model.
 * T0 and T2 are read from value outputs and T1, T3 and T4 from object outputs, while the result is
 * exposed through a value output. TypedNodeInstance holds the wrapped node: Instantiate creates it
 * once, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. Index
 * lookups go to the base class first and then map the remainder onto the five arguments and the
 * one result.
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
public partial class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;
    
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>);
    public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Throws if a node already exists, so ClearInstance must run before creating another. The
    /// result is cast with 'as', which gives null for an incompatible N even though the node is
    /// stored.
    /// </summary>
    public override N Instantiate<N>() 
    {
        if(TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a node built elsewhere, but only one of the exact generic type. Anything else
        // throws ArgumentException without touching the stored instance.
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> nodeInstance)
            TypedNodeInstance = nodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// These counts must match the five argument cases and the single output case below, or index
    /// lookups will not line up.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class consumes its own indices first. Past them, the index arrives reduced, so
        // 0 here means Arg0.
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
            default:
                // For a leftover index of 7, no case matches, index becomes 2, and null tells the
                // caller to keep looking.
                index -= 5;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if(res is not null)
            return res;
        // Only one output is added, so index 0 is Result and any other index is reduced by one
        // before returning null.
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
        Result = new NodeValueOutput<TResult>();
    }
    
    /// <summary>
    /// Base members take 0 to 4, Arg0 to Arg4 take 5 to 9, and Result takes 10. Indices outside 0
    /// to 10 throw ArgumentOutOfRangeException.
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
            10 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };
}
