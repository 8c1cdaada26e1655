/*
 * Gives a four-argument runtime function-proxy node a synced data-model counterpart. Each argument
 * is a SyncRef to the node output that supplies it, and Result is the output carrying the return
 * value. Instantiate creates the runtime node and AssociateInstanceInternal attaches one; both
 * store it in TypedNodeInstance, and ClearInstance empties that slot. Inputs and outputs are
 * numbered after the base class's, and GetSyncMember fixes one index order for every synced
 * member.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Standard)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    // Arg0, Arg2 and Arg3 have unmanaged types and read value outputs; only Arg1 takes an object
    // output.
    public SyncRef<INodeValueOutput<T3>> Arg3;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>);

    // This is null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; NodeInstance returns the same object.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Creating a second node while one is held throws instead of replacing it.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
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
            default:
                // Indices 0 to 3 pick the arguments. Larger ones drop by four, so a relative 6
                // becomes 2 and null is returned for the caller to keep counting.
                index -= 4;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        if (index == 0)
        {
            return Result;
        }
        // Result is the only added output, so one is subtracted for any other index.
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The inherited members come first at 0 to 4, then Arg0 to Arg3 at 5 to 8, and Result at
        // 9; other indices throw ArgumentOutOfRangeException.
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
            9 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static SyncObjectFunctionProxy<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, T3, TResult>();
    }
}
