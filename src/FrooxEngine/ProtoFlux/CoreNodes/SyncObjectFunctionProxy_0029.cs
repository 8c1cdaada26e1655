/*
 * Wraps a six-argument function node as a data-model component whose argument inputs are T0 to T5
 * plus one result output. T1, T2 and T4 are constrained to unmanaged and read through value
 * outputs, while T0, T3, T5 and the result go through object outputs. Instantiate creates the
 * runtime node once, AssociateInstanceInternal attaches an existing one, and ClearInstance lets it
 * be replaced. Index lookups for inputs and outputs pass through the base class before reaching
 * this class's slots.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Structs)]
public class SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,TResult>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Refers to the runtime node type of the same name in FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws on a second call. ClearInstance must reset TypedNodeInstance before a new node
        // can be made.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only this exact generic node type is accepted. A mismatch or null throws
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0029<T0,T1,T2,T3,T4,T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six argument inputs and one Result output are added on top of the base's counts.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs resolve first. The switch then expects index relative to Arg0.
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
            // Past Arg5, six is subtracted. For example, 8 becomes 2 and null is returned.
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
            // 0 selects Result, and any larger index is reduced by one.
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
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the base's members, the arguments are 5 to 10, and Result is 11.
        // Anything else throws.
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
    /// Returns a bare proxy. Its runtime node is created or bound separately.
    /// </summary>
    public static SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncObjectFunctionProxy_0029<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
