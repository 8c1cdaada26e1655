/*
 * Lets the runtime Cast_double3_To_long3 node exist in the engine as a ValueCast<double3, long3>
 * component in the Core/Casts category. A single runtime node is kept in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * resets it so a new node can be made.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_long3 : ValueCast<double3, long3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_long3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_long3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Guards against a second node: a repeat call throws until ClearInstance runs. The node is
    // stored first, so a mismatched N returns null while the node stays held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_long3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Anything but the exact runtime type, null included, throws ArgumentException. A match
        // replaces the stored node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_long3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_long3));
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
        // 0 maps to persistent, 1 to updateOrder, 2 to EnabledField and 3 to Input. Any other
        // index, such as 7, throws.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_long3 __New()
    {
        return new Cast_double3_To_long3();
    }
}
