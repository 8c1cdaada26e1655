/*
 * Wraps a runtime asynchronous function node in the data model. The base class holds the Method
 * delegate, which takes T0, T1 and T2 and returns Task<TResult>. Arg0 to Arg2 reference the
 * outputs that feed those arguments, and Result exposes the produced value. Instantiate or
 * AssociateInstanceInternal attaches one runtime node until ClearInstance drops it. The input,
 * output and sync-member lookups list the base class's members first and this class's members
 * after them.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AllValueNoVectors)]
public class AsyncValueFunctionProxy<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The global:: prefix is required: inside this namespace, FrooxEngine.ProtoFlux.CoreNodes
    /// resolves to FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, which would name this proxy class
    /// rather than the runtime node.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // A second call without ClearInstance throws, so Instantiate never replaces a node it
        // already holds.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,TResult>();
        TypedNodeInstance = node;
        // If N is not compatible with the node type, the as cast yields null, but
        // TypedNodeInstance stays set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class checks its own inputs first and lowers index by their count, so a
        // non-null result means the index fell inside the base range.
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
        }
        // Suppose index is 4 after the base call. No case matches, index becomes 1, and null is
        // returned, so the caller can keep counting from the remaining position.
        index -= 3;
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
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 are the base class members. The arguments follow in declaration order, then
    /// Result. Inserting a member shifts every later index, and any index above 8 throws.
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
        8 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
}
