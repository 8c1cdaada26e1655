/*
 * Engine-side component for the runtime node of the same name, an object function node that
 * returns a User from two String inputs, UserId and MachineId. Like the other node wrappers here,
 * it binds one runtime instance at a time through Instantiate or AssociateInstanceInternal and
 * releases it with ClearInstance. Both input references are created in InitializeSyncMembers and
 * keep the same order in GetInputInternal and GetSyncMember.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserFromID : ObjectFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::FrooxEngine.User>
{
    // First input, the UserId string: input index 0 after the base inputs and member index 3.
    public SyncRef<INodeObjectOutput<global::System.String>> UserId;
    // Second input, MachineId: input index 1 and member index 4.
    public SyncRef<INodeObjectOutput<global::System.String>> MachineId;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Instantiation is refused while a node is bound.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Two inputs are added here, one per string reference.
    public override int NodeInputCount
        => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return UserId;
            case 1: return MachineId;
                // Unmatched indices drop by two, the number of inputs declared here, so 3 becomes
                // 1 and null is returned.
                default: index -= 2; break;
        }
        
        return null;
    }

    public UserFromID() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        UserId = new SyncRef<INodeObjectOutput<global::System.String>>();
        MachineId = new SyncRef<INodeObjectOutput<global::System.String>>();
    }

    // Members 0 to 2 come from the base, then UserId and MachineId; 5 or more throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => UserId,
            4 => MachineId,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromID();
}
