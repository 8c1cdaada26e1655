/*
 * Wraps a runtime node that yields a Grabber from two inputs, an object reference supplying a User
 * and a value reference supplying a BodyNode. One runtime node is bound into TypedNodeInstance at
 * a time, and both inputs are exposed by index after the base class's inputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public class GetUserGrabber : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Grabber>
{
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    // Typed as a value output rather than an object output like User; it is input slot 1.
    public SyncRef<INodeValueOutput<BodyNode>> Node;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Reached when a node is already bound; ClearInstance must run first.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber getUserGrabber = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber();
        TypedNodeInstance = getUserGrabber;
        return getUserGrabber as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber getUserGrabber = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber;
        if (getUserGrabber != null)
        {
            TypedNodeInstance = getUserGrabber;
            return;
        }
        // A null node also lands here, since the as cast gives null for it.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Runs only after the base returned null, so 0 is User and 1 is Node relative to this
        // class.
        switch (index)
        {
            case 0:
                return User;
            case 1:
                return Node;
            default:
                // A remaining index of 4 leaves as 2 for any further override, with null returned.
                index -= 2;
                return null;
        }
    }
    protected override void InitializeSyncMembers()
    {
        // The base is initialized first, then both inputs are allocated so the getters never
        // return null references.
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
        Node = new SyncRef<INodeValueOutput<BodyNode>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The three base members come first, followed by User at 3 and Node at 4.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => User, 
            4 => Node, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static GetUserGrabber __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GetUserGrabber();
    }
}
