/*
 * Ties a five-argument method proxy in the data model, shaped as Action<T0..T4>, to its runtime
 * node with the same type arguments. T0, T3 and T4 are unmanaged and are wired through value
 * output references, while T1 and T2 go through object output references. Instantiate creates the
 * runtime node, or AssociateInstanceInternal accepts an existing one. Either way it lives in
 * TypedNodeInstance until ClearInstance. The five arguments come after the base class's entries
 * both in input lookup and in sync member numbering.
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
public class SyncMethodProxy_0006<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4>);
    // This is the typed handle to the bound runtime node, and NodeInstance returns it untyped.
    // Null marks an unbound proxy.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;

    public override N Instantiate<N>()
    {
        // This stops a second node from replacing the first through Instantiate. ClearInstance
        // must run before building again.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4>();
        TypedNodeInstance = node;
        // Storage happens before the cast, so an N the node does not convert to gives the caller
        // null while the node remains bound.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null argument fails this test too and is reported with the same ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4> castedNode)
        {
            TypedNodeInstance = castedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class claims the index first. When it yields null, the index is read from zero
        // across Arg0 to Arg4.
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                // Indices past the five arguments are reduced by five and null is returned. For
                // example, 7 becomes 2.
                index -= 5;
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
    }

    // The numbering is fixed, with base members at 0 to 4 and arguments at 5 to 9 in declaration
    // order. Indices outside 0 to 9 throw.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0006<T0, T1, T2, T3, T4> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2, T3, T4>();
    }
}
