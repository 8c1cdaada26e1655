/*
 * Represents an eight-argument asynchronous function node in the data model. The inherited Method
 * delegate accepts T0 to T7 and returns Task<TResult>. Arg0 to Arg7 name the outputs that provide
 * each argument, and Result publishes the awaited value. Here the first two arguments, not T2, are
 * the unconstrained ones. The proxy binds one runtime node at a time through Instantiate or
 * AssociateInstanceInternal and releases it with ClearInstance. All index lookups resolve the base
 * class's members first and then this class's arguments and output.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.AllValueNoVectors)]
public class AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult> : DataModelAsyncMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// global:: anchors the lookup at the root. Without it, the name resolves inside
    /// FrooxEngine.FrooxEngine and refers to this proxy class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult>);

    /// <summary>
    /// Holds the bound runtime node. It is null before instantiation and after ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // A node is already bound, so creating another would orphan it. The call fails instead.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult>();
        TypedNodeInstance = node;
        // The as cast gives null for an incompatible N, but the new node is still kept as
        // TypedNodeInstance.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts an existing node and overwrites any current binding. Any other node type throws
        // ArgumentException without changing the stored instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0,T1,T2,T3,T4,T5,T6,T7,TResult>));
    }

    public override void ClearInstance()
    {
        // Dropping the reference is the only way to make Instantiate usable again.
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight argument inputs are appended after the base class's input count.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class handles its own positions first and leaves index relative to Arg0 when it
        // returns null.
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
            case 6:
            return Arg6;
            case 7:
            return Arg7;
        }
        // For example, a relative index of 10 passes Arg7, becomes 2 after subtracting eight, and
        // null is returned for the caller to continue.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Only Result is added, at relative index 0 after the base class's outputs.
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
        // Base members must exist first. The eight argument references and Result are created
        // afterwards, in the same order that GetSyncMember exposes them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0 to 4 map to the base class members, 5 to 12 to Arg0 to Arg7, and 13 to Result.
    /// Adding a member in the middle would shift every index after it.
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
        11 => Arg6,
        12 => Arg7,
        13 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };
}
