/*
 * Presents the runtime node of the same name as an engine component whose output is a
 * HeadOutputDevice value from Renderite.Shared, computed for one User input. It tracks a single
 * bound runtime instance through Instantiate, AssociateInstanceInternal and ClearInstance. The
 * User reference comes from InitializeSyncMembers and is placed after the base members in both
 * input and member lookups.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserHeadOutputDevice : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::Renderite.Shared.HeadOutputDevice>
{
    // The User source: input 0 after the base inputs, and member 3.
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice);

    // Set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance; NodeInstance
    // reads it.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Only the matching runtime type can be bound; any other throws ArgumentException.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount
        => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are matched first and returned as they are.
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return User;
                // A miss subtracts this node's one input and yields null, so 2 becomes 1.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserHeadOutputDevice() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // Fixed order of three base members, then User; out-of-range indices throw.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Builds an unbound component.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserHeadOutputDevice();
}
