/*
 * Lets the engine host the runtime Cast_double3_To_byte3 node as a ValueCast<double3, byte3>
 * component in the Core/Casts category. At most one runtime node is held in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * drops it so that Instantiate can run again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_byte3 : ValueCast<double3, byte3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_byte3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_byte3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held; otherwise it stores the new node before returning it. If N
    // is not a type the node converts to, the as cast returns null, but the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_byte3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one of any other type fails the pattern and reaches the
        // ArgumentException. A match replaces whatever node was held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_byte3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_byte3));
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
        // Indices 0 to 3 map in order to persistent, updateOrder, EnabledField and Input. For
        // example, 3 returns Input, while 4 or -1 throw.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_byte3 __New()
    {
        return new Cast_double3_To_byte3();
    }
}
