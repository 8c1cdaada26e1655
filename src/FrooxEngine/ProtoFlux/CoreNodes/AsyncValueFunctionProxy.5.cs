/*
 * Lets the data model host a six-argument asynchronous function node. The Method delegate from the
 * base class takes T0 to T5 and returns Task<TResult>. Arg0 to Arg5 reference the outputs that
 * supply each argument, and Result exposes the completed value. Only one runtime node is bound at
 * a time: Instantiate makes a new one, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance unbinds it. Every index-based lookup here resolves the base class's members before
 * reaching this class's arguments and output.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AllValueNoVectors)]
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The runtime node shares this proxy's name, so global:: is what keeps the reference from
    /// resolving to FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // Instantiating twice without ClearInstance is rejected with InvalidOperationException.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,TResult>();
        TypedNodeInstance = node;
        // When N does not fit, the caller gets null, although the node remains stored in
        // TypedNodeInstance.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds to a node built elsewhere, replacing whatever was held. A node of any other type
        // raises ArgumentException and leaves the current instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,TResult>));
    }

    public override void ClearInstance()
    {
        // Resets the binding so a fresh node can be created or associated.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs follow the base class's inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null result means the requested position belonged to the base class. Otherwise
        // index has already been reduced by the base class's input count.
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
            case 5:
            return Arg5;
        }
        // For example, a relative index of 9 falls past Arg5, becomes 3 here, and null tells the
        // caller the position lies beyond this class.
        index -= 6;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Result is the only output added here, found at relative index 0.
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
        // The base class members are created first, and this class's fields stay null until this
        // method runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 cover the base class members, 5 to 10 cover Arg0 to Arg5, and 11 is Result.
    /// Higher or negative values throw.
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
        10 => Arg5,
        11 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
}
