/*
 * Links a three-argument method proxy in the data model, shaped Action<T0, T1, T2>, to its runtime
 * SyncMethodProxy_0007 node. None of the type parameters is constrained, so all three arguments
 * are object output references. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * which may be null, and ClearInstance empties it again. Input and sync member lookups both list
 * the arguments after the base class's members.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0007<T0, T1, T2> : DataModelMethodProxy<Action<T0, T1, T2>>
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2>);
    // The nullable annotation reflects that no runtime node exists until one is instantiated or
    // associated.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2>? TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public override N Instantiate<N>()
    {
        // Instantiating twice without ClearInstance in between throws. Association does not check
        // this.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2>();
        TypedNodeInstance = node;
        // The node is kept even when the `as` cast to N fails and null is returned.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode? node)
    {
        // The parameter is nullable, but null never matches this pattern, so it throws the
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2> castedNode)
        {
            TypedNodeInstance = castedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // Base inputs resolve first. Only a null result passes the index on to the three local
        // arguments, counted from zero.
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            default:
                // A miss reduces the index by three and returns null. For example, 5 becomes 2.
                index -= 3;
                break;
        }

        return null;
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
    }

    // Arg0 to Arg2 sit at 5 to 7 behind the inherited members, and any other index throws.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0007<T0, T1, T2> __New()
    {
        return new SyncMethodProxy_0007<T0, T1, T2>();
    }
}
