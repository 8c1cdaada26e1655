/*
 * Wraps the scroll-delta runtime node as a MouseNode yielding a float2, with no inputs or outputs
 * added in this class. It holds at most one runtime instance. Instantiate makes it when none is
 * held, AssociateInstanceInternal takes an existing node of exactly this type, and ClearInstance
 * forgets it.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse" })]
public class MouseScrollDelta2D : MouseNode<float2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseScrollDelta2D);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseScrollDelta2D TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseScrollDelta2D();
        TypedNodeInstance = node;
        return node as N;
    }
    // A node of another type throws ArgumentException and keeps the previous instance.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseScrollDelta2D node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseScrollDelta2D));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public MouseScrollDelta2D() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Only the three base members are listed, so an index above 2 or below 0 throws.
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

    public static MouseScrollDelta2D __New()
    {
        return new MouseScrollDelta2D();
    }
}
