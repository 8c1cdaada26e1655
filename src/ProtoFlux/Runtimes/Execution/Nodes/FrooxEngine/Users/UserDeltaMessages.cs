/*
 * Wraps the runtime node of the same name as an engine component whose function output is an Int32
 * computed from one User input. The component holds at most one runtime instance. Instantiate
 * creates it or AssociateInstanceInternal adopts it, and ClearInstance drops it. Its User
 * reference exists only after InitializeSyncMembers runs, and GetInputInternal and GetSyncMember
 * expose it after the base members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserDeltaMessages : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.Int32>
{
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // A second call without ClearInstance first throws rather than replacing the bound
            // node.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Nodes of another type are rejected, and any bound instance stays as it was.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount
        => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base is asked first; a null result means the index lies past its inputs.
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return User;
                // Any other index is reduced by this node's one input for the caller's next
                // lookup, so 2 becomes 1 and null is returned.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserDeltaMessages() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // The order is base members 0 to 2, then User at 3; 4 or above throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDeltaMessages();
}
