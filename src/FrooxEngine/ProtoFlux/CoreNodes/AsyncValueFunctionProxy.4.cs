/*
 * Adapts a five-argument asynchronous function node to the data model. The delegate inherited as
 * Method accepts T0 to T4 and yields Task<TResult>. Arg0 to Arg4 point to the outputs that provide
 * each argument, and the awaited value is published through Result. The proxy holds at most one
 * runtime node at a time: Instantiate creates it, AssociateInstanceInternal adopts one, and
 * ClearInstance releases it. Input, output and sync-member positions start with the base class's
 * own members and continue with this class's members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AllValueNoVectors)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// global:: forces lookup from the root namespace; otherwise the nested FrooxEngine.FrooxEngine
    /// namespace would capture the name and point at this proxy.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // Refuses to build a second node while one is attached, so the existing one is never
        // silently lost.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,TResult>();
        TypedNodeInstance = node;
        // A mismatched N makes the as cast return null, yet TypedNodeInstance keeps the node just
        // created.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // No already-attached check happens here, so a node adopted here replaces any current one.
        // A wrong type throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,TResult>));
    }

    public override void ClearInstance()
    {
        // After this, NodeInstance is null and Instantiate may run again.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five argument inputs are appended after the base class's inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs and reduces index by its count before this switch
        // runs.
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
            case 4:
            return Arg4;
        }
        // With a relative index of 7, no case matches, index drops to 2, and null is returned so
        // the caller can carry the remainder onward.
        index -= 5;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Result is the sole output added here, at relative position 0 once the base class has
        // consumed its outputs.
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
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 are the base class members, then Arg0 to Arg4 at 5 to 9, and Result at 10.
    /// Reordering these entries changes what each index refers to.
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
        9 => Arg4,
        10 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
}
