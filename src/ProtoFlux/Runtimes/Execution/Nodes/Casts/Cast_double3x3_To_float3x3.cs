/*
 * Wraps the runtime Cast_double3x3_To_float3x3 node as a ValueCast<double3x3, float3x3> engine
 * component listed in Core/Casts. The wrapper keeps one runtime node in TypedNodeInstance.
 * Instantiate creates it, AssociateInstanceInternal adopts one built elsewhere, and ClearInstance
 * resets it to null so a fresh node can be made.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double3x3_To_float3x3 : ValueCast<double3x3, float3x3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3x3_To_float3x3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3x3_To_float3x3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Refuses a second node: the call throws InvalidOperationException until ClearInstance runs.
    // The node is stored before the as cast, so a mismatched N returns null while the node remains
    // held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3x3_To_float3x3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node or one of any other type fails the match and throws ArgumentException. A
        // matching node overwrites the one held.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3x3_To_float3x3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double3x3_To_float3x3));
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
        // Indices 0 to 3 map to persistent, updateOrder, EnabledField and Input. Index 4 or -1
        // throws ArgumentOutOfRangeException.
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new wrapper whose TypedNodeInstance starts as null, so Instantiate or
    // AssociateInstanceInternal is needed before NodeInstance yields a node.
    public static Cast_double3x3_To_float3x3 __New()
    {
        return new Cast_double3x3_To_float3x3();
    }
}
