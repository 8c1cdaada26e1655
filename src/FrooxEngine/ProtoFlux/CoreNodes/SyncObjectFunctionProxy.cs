/*
 * Connects a two-argument runtime function-proxy node to a synced component. Arg0 and Arg1
 * reference the outputs feeding the arguments, and Result is the output holding the return value.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance and ClearInstance unsets it.
 * Each index method places this class's members after the base class's.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Standard)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<T0, T1, TResult> : DataModelMethodProxy<Func<T0, T1, TResult>> where T0 : unmanaged
{
    // T0 is unmanaged and reads a value output; T1 is unconstrained and reads an object output.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public NodeObjectOutput<TResult> Result;

    // The global:: qualifier reaches the runtime node's namespace, which a bare FrooxEngine would
    // miss here because it binds to FrooxEngine.FrooxEngine.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        // This returns null through the as cast when N does not fit, though the node remains
        // stored.
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs and one output extend the base counts.
    public override int NodeInputCount => base.NodeInputCount + 2;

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
            default:
                // Past Arg1 the index drops by two, so a relative 3 becomes 1 and null is
                // returned.
                index -= 2;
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
        // Any index other than 0 is reduced by one, since Result is the only output added here.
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
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The inherited members fill 0 to 4, Arg0 and Arg1 are 5 and 6, Result is 7, and any other
        // index throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Next, 
            4 => Method, 
            5 => Arg0, 
            6 => Arg1, 
            7 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Creates a proxy through the parameterless constructor, which assigns no fields of its own.
    public static SyncObjectFunctionProxy<T0, T1, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, TResult>();
    }
}
