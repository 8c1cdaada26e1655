/*
 * Wraps the normalized-mouse-position runtime node as a MouseNode yielding a float2, with nothing
 * added beyond that base. The component keeps one runtime instance at a time. Instantiate creates
 * it once, AssociateInstanceInternal binds a node of the same type instead, and ClearInstance
 * drops the reference so that creation can happen again.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse" })]
public class NormalizedMousePosition : MouseNode<float2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.NormalizedMousePosition);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.NormalizedMousePosition TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // A second call without an intervening ClearInstance throws InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.NormalizedMousePosition();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.NormalizedMousePosition node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.NormalizedMousePosition));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public NormalizedMousePosition() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // The member table lists only the three base members at indices 0 to 2, and every other index
    // throws.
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

    public static NormalizedMousePosition __New()
    {
        return new NormalizedMousePosition();
    }
}
