/*
 * Connects a six-argument method proxy in the data model to its runtime node, the CoreNodes
 * SyncMethodProxy_0006 whose delegate shape is Action<T0..T5>. InitializeSyncMembers creates the
 * argument references: value outputs for the unmanaged T0, T3, T4 and T5, and object outputs for
 * T1 and T2. Instantiate either builds a fresh runtime node, or AssociateInstanceInternal adopts
 * an existing one. Either way the node sits in TypedNodeInstance until ClearInstance empties it.
 * Input lookups go through the base class before reaching Arg0 to Arg5.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Actions)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>);
    // Holds the bound runtime node, and NodeInstance returns the same object untyped. A null value
    // means nothing is bound yet.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;

    public override N Instantiate<N>()
    {
        // A second instantiation is refused while a node is bound, so ClearInstance must run
        // first. Only this method checks; AssociateInstanceInternal overwrites whatever is held.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        // The node is stored before the cast, so if it does not convert to N the caller gets null
        // while TypedNodeInstance stays set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node or one with other type arguments fails this test and reaches the
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> castedNode)
        {
            TypedNodeInstance = castedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class's inputs are tried first. Only when it returns null does the remaining
        // index choose among this class's arguments, counting from zero.
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                // On a miss, the six local slots are taken off the index so that a caller walking
                // on sees the remainder. For example, an index of 8 becomes 2 and null is
                // returned.
                index -= 6;
                break;
        }

        return null;
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }

    // Indices 0 to 4 are the inherited members and the arguments follow in declaration order, so
    // Arg3 is 8 and any index above 10 throws.
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5>();
    }
}
