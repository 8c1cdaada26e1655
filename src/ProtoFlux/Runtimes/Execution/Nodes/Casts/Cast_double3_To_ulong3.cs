/*
 * Lets the runtime Cast_double3_To_ulong3 node live in the engine as a ValueCast<double3, ulong3>
 * component in Core/Casts. TypedNodeInstance holds the one runtime node. Instantiate builds it,
 * AssociateInstanceInternal adopts one from elsewhere, and ClearInstance sets it to null so
 * Instantiate can succeed again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_ulong3 : ValueCast<double3, ulong3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ulong3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ulong3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The null check allows only one node per wrapper, and a second call throws
    // InvalidOperationException. The node is stored before the as cast, so an incompatible N gets
    // null while TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ulong3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A failed match, including a null node, throws ArgumentException. A match replaces
        // whatever node was held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ulong3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_ulong3));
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
        // 0 is persistent, 1 updateOrder, 2 EnabledField and 3 Input. Other indices, such as -1,
        // throw ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_ulong3 __New()
    {
        return new Cast_double3_To_ulong3();
    }
}
