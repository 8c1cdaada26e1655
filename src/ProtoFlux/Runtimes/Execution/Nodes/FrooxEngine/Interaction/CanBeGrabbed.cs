/*
 * Wraps a runtime node that yields a bool from two inputs, a slot and a grabber, each held as a
 * reference to another node's object output. Instantiate or AssociateInstanceInternal binds one
 * runtime node into TypedNodeInstance, and the input references are exposed by index after the
 * base class's own inputs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public class CanBeGrabbed : ValueFunctionNode<FrooxEngineContext, bool>
{
    // Input slot 0 of this class, with Grabber at slot 1; NodeInputCount adds two for the pair.
    public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Slot;
    public SyncRef<INodeObjectOutput<global::FrooxEngine.Grabber>> Grabber;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Keeps throwing until ClearInstance has reset the binding.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed canBeGrabbed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed();
        TypedNodeInstance = canBeGrabbed;
        return canBeGrabbed as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed canBeGrabbed = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed;
        if (canBeGrabbed != null)
        {
            TypedNodeInstance = canBeGrabbed;
            return;
        }
        // Reached for a null node as well, because the as cast yields null for it too.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        // The base handles its own input indices first; when it returns null, index counts from
        // this class, so 0 maps to Slot and 1 to Grabber.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return Slot;
            case 1:
                return Grabber;
            default:
                // For a remaining index of 3, this leaves 1 for any further override and returns
                // null.
                index -= 2;
                return null;
        }
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Slot = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Grabber = new SyncRef<INodeObjectOutput<global::FrooxEngine.Grabber>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The three base members come first, then this class's two inputs at 3 and 4; 5 or more
        // throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Slot, 
            4 => Grabber, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static CanBeGrabbed __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.CanBeGrabbed();
    }
}
