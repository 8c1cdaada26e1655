/*
 * Hosts the runtime Cast_double3_To_ushort3 node as a ValueCast<double3, ushort3> component in the
 * Core/Casts category. A single runtime node sits in TypedNodeInstance. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance empties the slot so that
 * Instantiate can be called once more.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_ushort3 : ValueCast<double3, ushort3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ushort3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ushort3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held. Otherwise it stores the new node first and returns it
    // through as, which gives null for an N the node cannot convert to while the node stays
    // stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ushort3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact runtime type passes. Null or another type throws ArgumentException, and a
        // match replaces any held node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ushort3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ushort3));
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
        // Index order: persistent, updateOrder, EnabledField, Input. For example, 3 returns Input,
        // and 4 throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_ushort3 __New()
    {
        return new Cast_double3_To_ushort3();
    }
}
