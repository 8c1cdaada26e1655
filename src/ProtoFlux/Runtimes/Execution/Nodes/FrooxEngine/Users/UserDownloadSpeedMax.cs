/*
 * Exposes the runtime node of the same name to the engine as a component with one User input and a
 * Single result. Only one runtime instance is bound at a time. Instantiate or
 * AssociateInstanceInternal sets it and ClearInstance clears it, and NodeInstance returns that
 * binding, or null when nothing is bound. Inputs are counted and looked up after the base node's
 * inputs, with User as the only addition.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserDownloadSpeedMax : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.Single>
{
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Raised when an instance is already bound, so instantiating again needs ClearInstance
            // first.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount
        => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs take precedence over User for any index they match.
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return User;
                // Only index 0 is taken here, so an index of 3 leaves 2 for the caller and null is
                // returned.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserDownloadSpeedMax() { }

    protected override void InitializeSyncMembers()
    {
        // Base members are initialized first, then the User reference that GetSyncMember returns
        // at index 3.
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeedMax();
}
