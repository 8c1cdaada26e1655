/*
 * Wraps the runtime Cast_double3_To_int3 node as a ValueCast<double3, int3> component under
 * Core/Casts. It also carries a FeatureUpgradeReplacement attribute naming
 * Legacy_Cast_double3_To_int3 with the key "NetCore" and value 0. TypedNodeInstance holds the one
 * runtime node: Instantiate creates it, AssociateInstanceInternal adopts one, and ClearInstance
 * frees the slot.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(Legacy_Cast_double3_To_int3))]
public class Cast_double3_To_int3 : ValueCast<double3, int3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_int3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_int3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held. Otherwise it stores the new node and returns it via as,
    // which yields null for an incompatible N while leaving the node stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_int3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or a wrong node type throws ArgumentException. A match overwrites any held node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_int3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_int3));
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
        // Indices 0 to 3 give persistent, updateOrder, EnabledField and Input in that order. Index
        // 4 throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_int3 __New()
    {
        return new Cast_double3_To_int3();
    }
}
