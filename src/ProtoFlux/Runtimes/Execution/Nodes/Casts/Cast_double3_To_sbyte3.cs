/*
 * Hosts the runtime Cast_double3_To_sbyte3 node as a ValueCast<double3, sbyte3> component listed
 * in Core/Casts. TypedNodeInstance is the wrapper's only slot for its runtime node. Instantiate
 * and AssociateInstanceInternal fill it, and ClearInstance empties it, after which Instantiate
 * works again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_sbyte3 : ValueCast<double3, sbyte3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_sbyte3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_sbyte3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The non-null check makes a second call throw InvalidOperationException. Because the node is
    // stored before the as cast, an N the node cannot convert to returns null but keeps the node
    // held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_sbyte3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or any other type fails the match and throws ArgumentException. A matching
        // node replaces the one held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_sbyte3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_sbyte3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Index 0 is persistent, 1 updateOrder, 2 EnabledField and 3 Input. Index 4 or -1 raises
        // ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_sbyte3 __New()
    {
        return new Cast_double3_To_sbyte3();
    }
}
