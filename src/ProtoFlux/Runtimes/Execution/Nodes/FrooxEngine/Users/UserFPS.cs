/*
 * Makes the runtime node of the same name available as an engine component that produces a Single
 * from one User input. A single runtime instance is tracked. Instantiate creates it,
 * AssociateInstanceInternal takes an existing node of the exact type, and ClearInstance forgets
 * it. The User reference is built in InitializeSyncMembers and served after the base members by
 * GetInputInternal and GetSyncMember.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserFPS : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.Single>
{
    // Reference to the output that supplies the User; null before InitializeSyncMembers.
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Thrown while a node is still bound; ClearInstance resets this.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // One extra input, User, on top of the base count.
    public override int NodeInputCount
        => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return User;
                // Other indices are reduced by one and null is returned, so 3 becomes 2.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserFPS() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // Lookup order is persistent, updateOrder, EnabledField, then User; anything past 3 or
    // negative throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Returns a new component; no runtime node is bound until one is instantiated or associated.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFPS();
}
