/*
 * Component form of the runtime node of the same name, an object function node whose String output
 * is derived from one User input. It binds at most one runtime node. Instantiate creates it and
 * fails if one is present, AssociateInstanceInternal adopts a node only of the matching type, and
 * ClearInstance unbinds it. GetInputInternal and GetSyncMember place the User reference after the
 * base members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserEngineVersion : ObjectFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.String>
{
    // Input reference to the node output producing the User; created in InitializeSyncMembers.
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion));
    }

    // Unbinding lets Instantiate or AssociateInstanceInternal bind a new node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount
        => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // A non-null base result is returned untouched; User is considered only past the base
        // inputs.
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return User;
                // Indices other than 0 drop by one and give null, so the caller can continue with
                // the remainder.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserEngineVersion() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // Fixed order for member lookup by index: the three base members, then User.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserEngineVersion();
}
