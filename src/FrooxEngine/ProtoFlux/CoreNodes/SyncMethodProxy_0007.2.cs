/*
 * Connects a four-argument method proxy in the data model, with delegate shape Action<T0, T1, T2,
 * T3>, to a runtime SyncMethodProxy_0007 node of the same type arguments. T3 alone is constrained
 * to unmanaged and referenced as a value output, while T0, T1 and T2 are object outputs. The
 * runtime node is created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance drops it. Lookups by index reach the four arguments only after the base class's
 * own entries.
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
public class SyncMethodProxy_0007<T0, T1, T2, T3> : DataModelMethodProxy<Action<T0, T1, T2, T3>>
    where T3 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3>);
    // This holds the runtime node, also returned untyped by NodeInstance. Null means no node is
    // bound.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;

    public override N Instantiate<N>()
    {
        // The guard allows one instantiation per binding. ClearInstance resets it, and association
        // bypasses it.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3>();
        TypedNodeInstance = node;
        // If the stored node does not convert to N, the caller receives null although
        // TypedNodeInstance is already set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Null and wrongly typed nodes both fail here and throw.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3> castedNode)
        {
            TypedNodeInstance = castedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class tries the index first. A null result lets the leftover index pick Arg0 to
        // Arg3 from zero.
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            default:
                // An index beyond the four arguments drops by four and null is returned. For
                // example, 6 becomes 2.
                index -= 4;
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
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
    }

    // Arguments start after the five inherited members, so Arg3 is 8 and larger indices throw.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0007<T0, T1, T2, T3> __New()
    {
        return new SyncMethodProxy_0007<T0, T1, T2, T3>();
    }
}
