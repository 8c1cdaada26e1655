/*
 * Exposes the runtime Cast_double3_To_short3 node as a ValueCast<double3, short3> engine component
 * in the Core/Casts category. The wrapper stores at most one runtime node in TypedNodeInstance.
 * Instantiate makes it, AssociateInstanceInternal adopts one made elsewhere, and ClearInstance
 * nulls it so it can be recreated.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_short3 : ValueCast<double3, short3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_short3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_short3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws while a node is held, so ClearInstance must precede a second call. The new node is
    // stored before returning; if N does not match, the as cast yields null though the node stays.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_short3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact runtime type is accepted. Null or another type throws ArgumentException,
        // and a match overwrites the stored node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_short3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_short3));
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
        // Fixed mapping: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input. For example, index
        // 6 throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_short3 __New()
    {
        return new Cast_double3_To_short3();
    }
}
