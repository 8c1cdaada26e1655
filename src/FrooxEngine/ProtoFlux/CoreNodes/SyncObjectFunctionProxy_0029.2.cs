/*
 * Wraps a seven-argument function node as a data-model component whose first argument, unlike the
 * unmanaged-first variants, is an object input. T1, T2, T4 and T6 are constrained to unmanaged and
 * link to value outputs, while T0, T3, T5 and the result use object outputs. Instantiate creates
 * the runtime node once, AssociateInstanceInternal binds an existing one, and ClearInstance
 * releases it. Input and output indices go to the base class first and then to this class's slots.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Structs)]
public class SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Names the same-named runtime node type in FrooxEngine.ProtoFlux.CoreNodes, which is what
    /// TypedNodeInstance holds.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one node per proxy. Calling again throws until ClearInstance nulls
        // TypedNodeInstance.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult> syncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_;
        // The as cast yields null if N does not fit the node, though TypedNodeInstance stays
        // assigned.
        return syncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node with different type arguments, or null, is rejected with an ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5,T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, Arg0 to Arg6, follow the base's inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The switch below counts from Arg0, which relies on the base having taken off its own
        // inputs.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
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
        default:
            // For an index past Arg6, seven is subtracted. For example, 9 becomes 2 and null is
            // returned.
            index -= 7;
            break;
        }
        return null;
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        switch (index)
        {
        case 0:
            return Result;
        default:
            // The single output follows the same scheme: 0 is Result, and others decrease by one.
            index--;
            break;
        }
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Base members use 0 to 4, the arguments 5 to 11, and Result 12. Any other index throws
        // ArgumentOutOfRangeException.
        return index switch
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
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    /// <summary>
    /// Creates the proxy without a runtime node. That node comes from Instantiate or
    /// AssociateInstanceInternal.
    /// </summary>
    public static SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
