/*
 * Wraps the runtime Cast_double3_To_double2 node so it can live as a ValueCast<double3, double2>
 * component under Core/Casts. TypedNodeInstance holds the single runtime node. It is set by
 * Instantiate or AssociateInstanceInternal and reset to null by ClearInstance, which is what
 * allows a later Instantiate to succeed.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_double2 : ValueCast<double3, double2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The null check enforces one node per wrapper, so a repeat call throws
    // InvalidOperationException. The node is stored before the as cast, so an incompatible N
    // returns null yet still leaves TypedNodeInstance set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact runtime type is adopted. Null or a mismatched node throws
        // ArgumentException, and a match overwrites any node already held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double2 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_double2));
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
        // Fixed index order: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input. Any other
        // index, such as 4, throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_double2 __New()
    {
        return new Cast_double3_To_double2();
    }
}
