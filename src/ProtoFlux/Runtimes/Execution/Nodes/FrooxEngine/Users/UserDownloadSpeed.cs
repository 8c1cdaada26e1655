/*
 * Engine-side component for the runtime node of the same name, producing a Single from one User
 * input and listed under the Users/Info category. It binds one runtime instance at a time.
 * Instantiate builds it, AssociateInstanceInternal accepts an existing one of the exact type, and
 * ClearInstance unbinds it. InitializeSyncMembers creates the User reference, which
 * GetInputInternal and GetSyncMember then return after the base members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserDownloadSpeed : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.Single>
{
    // Connection to the node output that provides the User.
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Keeps the one-instance rule: a node is built only while none is bound.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // The base inputs plus User, which GetInputInternal places after all base inputs.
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
                // Unmatched indices shift down by one, because only index 0 returns User; 1
                // becomes 0 and null comes back.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserDownloadSpeed() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // Fixed member order: persistent, updateOrder, EnabledField, then User at 3. Other indices
    // throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Creates a new component, not a runtime node; the runtime instance is bound later.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadSpeed();
}
