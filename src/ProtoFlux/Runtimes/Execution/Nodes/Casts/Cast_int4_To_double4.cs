/*
 * Binds ValueCast with int4 and double4 type arguments to a single runtime node of the type given
 * by NodeType, kept in TypedNodeInstance. That reference is set by Instantiate, which builds a
 * fresh node, or by AssociateInstanceInternal, which accepts one built elsewhere. ClearInstance
 * resets it to null. NodeInstance reads the same field, so callers see null before either setter
 * runs and again after a clear.
 */
using ProtoFlux.Core;
using FrooxEngine;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_int4_To_double4 : ValueCast<int4, double4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int4_To_double4);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int4_To_double4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second node; ClearInstance must run first if a new one is
        // wanted.
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int4_To_double4();
        TypedNodeInstance = node;
        // If N is not compatible with the created node, the as cast returns null even though
        // TypedNodeInstance was already set.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the exact node type, or a subtype, is accepted; anything else raises
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int4_To_double4 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        else
        {
            throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int4_To_double4)}");
        }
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
        // Four members in fixed order, ending with Input at index 3; other indexes throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Input,
            _ => throw new System.ArgumentOutOfRangeException()
        };
    }

    public static Cast_int4_To_double4 __New()
    {
        return new Cast_int4_To_double4();
    }
}
