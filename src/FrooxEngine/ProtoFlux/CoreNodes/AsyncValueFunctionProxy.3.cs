/*
 * Exposes a four-argument asynchronous function node as a data-model proxy. The inherited Method
 * delegate takes T0 to T3 and returns Task<TResult>. Each ArgN reference names the output that
 * supplies that argument, and Result carries the awaited value. A runtime node is bound either by
 * creating it in Instantiate or by adopting one in AssociateInstanceInternal, and ClearInstance
 * unbinds it. Index lookups for inputs, outputs and sync members all place the base class's
 * entries ahead of this class's entries.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AllValueNoVectors)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Without global::, the name would bind to FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, which
    /// is this proxy type itself.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance is not null)
        {
            // Throws when a node is already held, so call ClearInstance before instantiating
            // again.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult>();
        TypedNodeInstance = node;
        // The as cast returns null when N does not match, even though the new node has already
        // been stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a node created elsewhere and overwrites any node already held. A node of another
        // type raises ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,TResult>));
    }

    public override void ClearInstance()
    {
        // Clearing the reference is what lets Instantiate succeed again.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base lookup lowers index past its own inputs, so the switch below sees positions
        // relative to Arg0.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch(index) 
        {
            case 0:
            return Arg0;
            case 1:
            return Arg1;
            case 2:
            return Arg2;
            case 3:
            return Arg3;
        }
        // For example, a relative index of 6 misses all four cases, leaves as 2, and returns null
        // for the caller to continue.
        index -= 4;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result is not null)
        {
            return result;
        }
        switch(index) 
        {
            case 0:
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 map to the base class members, 5 to 8 to Arg0 to Arg3, and 9 to Result. Any
    /// other value throws ArgumentOutOfRangeException.
    /// </summary>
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
        9 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
}
