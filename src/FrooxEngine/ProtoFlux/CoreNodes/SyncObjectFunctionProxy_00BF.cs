/*
 * Lets an eight-argument Func run as a ProtoFlux node, with each argument fed by a synchronized
 * link to another node's output. Only argument 6 is unmanaged and links to a value output. All
 * other arguments and the result use object outputs. Instantiate or AssociateInstanceInternal
 * binds a single typed runtime node, and ClearInstance releases it. Input, output and sync-member
 * indices run on after the base class's own members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS1591
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypesAttribute(GenericTypesAttribute.Group.Group3)]
[CategoryAttribute(["ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"])]
public class SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T6 : unmanaged
{
    /// <summary>
    /// Without an unmanaged constraint on T0, this argument links to an object output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    /// <summary>
    /// T6 is the only unmanaged parameter here, so this is the only value-output link.
    /// </summary>
    public SyncRef<INodeValueOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeObjectOutput<TResult> Result;
    

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A bound node blocks a second Instantiate until ClearInstance resets it.
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        // The node is bound first. An incompatible N makes this return null without clearing
        // TypedNodeInstance.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        // A null node, or one of a different type, fails the cast and ends in the
        // ArgumentException with the old instance kept.
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class claims its inputs first. After a null from the base, index 0 to 7 selects
        // Arg0 to Arg7.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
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
            // A higher local index is reduced by eight, so 12 becomes 4, and null means none of
            // this class's inputs matched.
            index -= 8;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        // Local 0 returns Result. Any other index is decremented by one to skip it.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base class initializes first. The argument links and the result output are created
        // afterwards and are null beforehand.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Base members occupy 0 to 4, Arg0 to Arg7 occupy 5 to 12, and Result occupies 13. Any
        // other index throws ArgumentOutOfRangeException.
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
            _ => throw new System.ArgumentOutOfRangeException(), 
        };
    }

    /// <summary>
    /// Returns a new wrapper through the parameterless constructor.
    /// </summary>
    public static SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncObjectFunctionProxy_00BF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
