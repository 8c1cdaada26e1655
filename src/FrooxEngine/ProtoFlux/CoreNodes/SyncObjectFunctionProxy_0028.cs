/*
 * Wraps a six-argument function node as a data-model component with six linkable argument inputs
 * and one result output. T0, T1, T2 and T4 are constrained to unmanaged and link to value outputs,
 * whereas T3, T5 and the result use object outputs. The runtime node is created once by
 * Instantiate or bound by AssociateInstanceInternal, and ClearInstance drops it. Lookups of inputs
 * and outputs consult the base class first, then this class's own slots.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Structs)]
public class SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Points at the runtime node type of the same name in FrooxEngine.ProtoFlux.CoreNodes, which
    /// TypedNodeInstance stores.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second node. ClearInstance must run first to allow another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only a node with these exact type arguments. Any mismatch or null throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs and one Result output are added to the base's counts.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base handles its own inputs first. The switch then reads index as an offset from
        // Arg0.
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
        default:
            // Beyond Arg5, six is subtracted and null returned. For example, 8 becomes 2 for
            // whatever resolves next.
            index -= 6;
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
            // Index 0 maps to Result. Higher indices drop by one.
            index--;
            break;
        }
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The base's five members fill 0 to 4, the arguments fill 5 to 10, and Result sits at 11
        // (5 + 6). Other indices throw.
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
            11 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    /// <summary>
    /// Makes the proxy only. The wrapped node is created or attached later.
    /// </summary>
    public static SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
