/*
 * Hosts the runtime Cast_double3_To_float3 node as a ValueCast<double3, float3> engine component
 * in the Core/Casts category. The wrapper keeps a single runtime node in TypedNodeInstance.
 * Instantiate or AssociateInstanceInternal fills it, and ClearInstance sets it back to null so
 * that Instantiate may be called again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_float3 : ValueCast<double3, float3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_float3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_float3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance throws InvalidOperationException. The node is recorded
    // before it is returned, so when N does not match, the caller receives null even though
    // TypedNodeInstance is set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_float3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or any node other than the exact runtime type ends in ArgumentException. A matching
        // node replaces the current one.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_float3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_float3));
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
        // Index order is fixed: persistent, updateOrder, EnabledField, then Input at 3. Indices
        // outside 0 to 3, such as -1, throw.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double3_To_float3 __New()
    {
        return new Cast_double3_To_float3();
    }
}
