/*
 * Exposes the runtime Cast_double3_To_double4 node to the engine as a ValueCast<double3, double4>
 * component listed in Core/Casts. One runtime node at a time lives in TypedNodeInstance.
 * Instantiate builds it, AssociateInstanceInternal takes over one built elsewhere, and
 * ClearInstance empties the slot for reuse.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_double4 : ValueCast<double3, double4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Refuses to run while a node is held, so ClearInstance must come first for a second node. The
    // new node is stored before the as cast; a mismatched N therefore gets null while the node
    // remains.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double4();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A failed pattern match, which includes a null node, throws ArgumentException. A success
        // replaces the held node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double4 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double4));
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
        // Maps 0 to persistent, 1 to updateOrder, 2 to EnabledField and 3 to Input. Index 5, for
        // example, throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_double4 __New()
    {
        return new Cast_double3_To_double4();
    }
}
