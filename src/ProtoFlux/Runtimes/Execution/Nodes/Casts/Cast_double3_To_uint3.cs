/*
 * Wraps the runtime Cast_double3_To_uint3 node so the engine can hold it as a ValueCast<double3,
 * uint3> component under Core/Casts. One runtime node is tracked in TypedNodeInstance. Instantiate
 * creates it, AssociateInstanceInternal takes over an existing one, and ClearInstance releases it
 * to allow another Instantiate.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3_To_uint3 : ValueCast<double3, uint3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_uint3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_uint3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A repeat call throws until ClearInstance clears the field. The node is saved before the as
    // cast, so a mismatched N returns null with the node still held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_uint3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or any node other than the exact runtime type throws ArgumentException. A match
        // replaces the held node.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_uint3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3_To_uint3));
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
        // Indices 0 to 3 return persistent, updateOrder, EnabledField and Input. Index 4 throws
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

    public static Cast_double3_To_uint3 __New()
    {
        return new Cast_double3_To_uint3();
    }
}
