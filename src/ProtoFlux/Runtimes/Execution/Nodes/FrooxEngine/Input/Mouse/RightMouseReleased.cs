/*
 * Wraps the right-mouse-released runtime node as a bool-valued MouseNode that declares nothing
 * further. It keeps one runtime instance at a time. Instantiate refuses to run while one is held,
 * AssociateInstanceInternal adopts only a node of this exact type, and ClearInstance clears the
 * slot so that another can be created or bound.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse" })]
public class RightMouseReleased : MouseNode<bool>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseReleased);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseReleased TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseReleased();
        TypedNodeInstance = node;
        return node as N;
    }
    // Any other node type raises ArgumentException and the existing instance stays in place.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseReleased node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMouseReleased));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public RightMouseReleased() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // The member table holds only the base members at 0 to 2, and every other index throws
    // ArgumentOutOfRangeException.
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

    public static RightMouseReleased __New()
    {
        return new RightMouseReleased();
    }
}
