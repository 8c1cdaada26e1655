/*
 * Wraps a runtime node that reads a Grabber from a grabbable object. It declares no inputs of its
 * own, because GrabbableObjectPropertyNode supplies the Grabbable input and its index handling.
 * This class only binds one runtime node into TypedNodeInstance and lists its sync members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public class GrabbableGrabber : GrabbableObjectPropertyNode<global::FrooxEngine.Grabber>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Throws if a node is already bound; ClearInstance resets the binding.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber grabbableGrabber = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber();
        TypedNodeInstance = grabbableGrabber;
        return grabbableGrabber as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber grabbableGrabber = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber;
        if (grabbableGrabber != null)
        {
            TypedNodeInstance = grabbableGrabber;
            return;
        }
        // Also reached for a null node, since the cast yields null for it.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    protected override void InitializeSyncMembers()
    {
        // Adds nothing of its own; the base call already creates Grabbable.
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Grabbable at index 3 is inherited from GrabbableObjectPropertyNode, and any higher index
        // throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Grabbable, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static GrabbableGrabber __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableGrabber();
    }
}
