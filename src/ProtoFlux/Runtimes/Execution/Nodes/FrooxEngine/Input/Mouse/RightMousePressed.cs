/*
 * Wraps the right-mouse-pressed runtime node as a bool-valued MouseNode with no extra inputs,
 * outputs or fields. The component holds a single runtime instance. Instantiate creates one only
 * when none is held, AssociateInstanceInternal type-checks and adopts an existing one, and
 * ClearInstance releases it so that a new one can be created.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse" })]
public class RightMousePressed : MouseNode<bool>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMousePressed);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMousePressed TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while an instance is held, and stores the new node before the cast to N, so a
    // mismatched N still leaves it set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMousePressed();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMousePressed node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.RightMousePressed));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public RightMousePressed() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Only the three base members are listed, at indices 0 to 2, so any other index throws.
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

    public static RightMousePressed __New()
    {
        return new RightMousePressed();
    }
}
