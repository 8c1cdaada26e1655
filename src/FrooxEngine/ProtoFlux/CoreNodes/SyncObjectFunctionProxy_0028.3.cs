/*
 * Wraps an eight-argument function node as a data-model component with eight argument inputs and
 * one result output. Unmanaged-constrained type arguments (T0, T1, T2, T4, T6, T7) are read
 * through value outputs, while T3, T5 and the result use object outputs. The runtime node is
 * either created by Instantiate or attached by AssociateInstanceInternal, and ClearInstance
 * releases it so it can be created again. Input and output indices pass through the base class
 * first, then through this class's slots.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Structs)]
public class SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult> : DataModelMethodProxy<Func<T0,T1,T2,T3,T4,T5,T6,T7,TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// Refers to the same-named runtime node type in the FrooxEngine.ProtoFlux.CoreNodes namespace,
    /// not to this proxy class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiation happens once per proxy. Repeating it throws until ClearInstance resets
        // TypedNodeInstance to null.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult> syncObjectFunctionProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy_;
        // If N cannot hold the new node, the as cast yields null, yet TypedNodeInstance remains
        // set.
        return syncObjectFunctionProxy_ as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type, or null, fails the pattern match and causes an
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0028<T0,T1,T2,T3,T4,T5,T6,T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight argument inputs are added after the base's inputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first. The switch that follows treats index as relative
        // to Arg0.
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
        case 7:
            return Arg7;
        default:
            // Past Arg7, eight is subtracted so the caller sees the remainder. For example, 10
            // becomes 2 and null is returned.
            index -= 8;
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
            // The single output works the same way: 0 is Result, and any other index drops by one
            // before null is returned.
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
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Five base members take indices 0 to 4, the eight arguments take 5 to 12, and Result
        // takes 13. Other values throw ArgumentOutOfRangeException.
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
            12 => Arg7, 
            13 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }
    /// <summary>
    /// Builds the proxy alone. No runtime node exists until Instantiate or
    /// AssociateInstanceInternal is called.
    /// </summary>
    public static SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
