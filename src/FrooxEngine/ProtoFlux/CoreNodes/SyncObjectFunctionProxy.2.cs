/*
 * Wraps a three-argument runtime function-proxy node in a synced data-model component. The
 * SyncRefs record which node outputs feed each argument, and Result is the output that carries the
 * node's value. Instantiate creates the runtime node once, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it. The index methods extend the base class's numbering
 * with this class's own members.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Standard)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T0 : unmanaged where T2 : unmanaged
{
    // Unmanaged argument types link to value outputs; T1 has no constraint, so Arg1 links to an
    // object output instead.
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public NodeObjectOutput<TResult> Result;

    // The global:: prefix is needed because inside this namespace a bare FrooxEngine resolves to
    // FrooxEngine.FrooxEngine, not to the namespace holding the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may exist per proxy, so ClearInstance must run before another can
        // be created.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult> syncObjectFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult>();
        TypedNodeInstance = syncObjectFunctionProxy;
        // The node is stored even if N does not match; in that case the as cast hands back null.
        return syncObjectFunctionProxy as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A matching node overwrites any node already held; a node of another type throws and
        // leaves the current one untouched.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy<T0, T1, T2, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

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
            default:
                // This is reached after the base returned null, with index now relative to this
                // class. For a relative 4, three is subtracted, leaving 1, and null is returned.
                index -= 3;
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
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // The inherited members take indices 0 to 4 and the arguments follow in order, so Result is 8;
    // any other index throws.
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
            8 => Result, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static SyncObjectFunctionProxy<T0, T1, T2, TResult> __New()
    {
        return new SyncObjectFunctionProxy<T0, T1, T2, TResult>();
    }
}
