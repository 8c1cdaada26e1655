/*
 * Mirrors a six-argument runtime function-proxy node as a synced component. Each Arg field
 * references the node output supplying that argument, and Result is the output for its return
 * value. The runtime node lives in TypedNodeInstance: Instantiate fills it with a fresh node,
 * AssociateInstanceInternal fills it with a given node of the exact generic type, and
 * ClearInstance resets it. Index lookups for inputs, outputs and sync members defer to the base
 * class first and append this class's members in declaration order.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Standard)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    // Arg1 links to an object output because T1, unlike the other argument types, is not
    // constrained to unmanaged.
    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    // This is declared as an object output because TResult carries no constraint.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A node that is already held makes this throw, so each proxy builds at most one node
        // until ClearInstance runs.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // This is reached only for a null or mismatched node; TypedNodeInstance keeps its previous
        // value.
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The six arguments follow the base inputs, and Result follows the base outputs.
    public override int NodeInputCount => base.NodeInputCount + 6;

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
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            default:
                // An index past Arg5 is reduced by six and null is returned; a relative 8 leaves 2
                // in index.
                index -= 6;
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
        // A relative 0 is Result; otherwise one is subtracted, so 3 becomes 2, and null is
        // returned.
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
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the inherited members, 5 to 10 are Arg0 to Arg5, and 11 is Result;
        // any other value throws.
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

    // The constructor sets no fields itself; the Arg and Result members are assigned in
    // InitializeSyncMembers.
    public static SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
