/*
 * Wraps the right-mouse-held runtime node as a bool-valued MouseNode that adds no members of its
 * own. At most one runtime instance is held. Instantiate builds it if the slot is empty,
 * AssociateInstanceInternal fills the slot with a matching existing node, and ClearInstance
 * empties it again.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse" })]
public class RightMouseHeld : MouseNode<bool>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseHeld);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseHeld TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseHeld();
        TypedNodeInstance = node;
        return node as N;
    }
    // Only this exact runtime type is accepted, and anything else throws without changing the held
    // instance.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseHeld node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseHeld));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public RightMouseHeld() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Indices 0 to 2 map to the base members listed here, and all other indices throw.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static RightMouseHeld __New()
    {
        return new RightMouseHeld();
    }
}
