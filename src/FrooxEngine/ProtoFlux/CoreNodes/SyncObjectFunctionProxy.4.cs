/*
 * Backs a five-argument runtime function-proxy node with a synced component. The Arg fields hold
 * references to the node outputs feeding each argument, and Result is the output the node's value
 * is read from. TypedNodeInstance holds at most one runtime node; Instantiate or
 * AssociateInstanceInternal sets it and ClearInstance clears it. The input, output and sync-member
 * index methods all put the base class's members first and this class's after them.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Standard)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    // Each Arg has an unmanaged type bound to a value output, except Arg1, whose unconstrained
    // type binds to an object output.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public NodeObjectOutput<TResult> Result;

    // Within FrooxEngine.FrooxEngine a bare FrooxEngine would name that nested namespace, so
    // global:: is what reaches the runtime node type.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        // The cast gives null when N is incompatible, yet the node stays stored and blocks a later
        // Instantiate.
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A matching node replaces whatever was held; any other node throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five argument inputs and one result output are added to the base counts.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // The base has already taken its share of the index. Here 0 to 4 are Arg0 to Arg4, and
        // anything larger is cut by five, so 7 becomes 2.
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
            default:
                index -= 5;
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
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are set up first; then each Arg gets a new reference and Result a new
        // output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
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
            10 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, TResult>();
    }
}
