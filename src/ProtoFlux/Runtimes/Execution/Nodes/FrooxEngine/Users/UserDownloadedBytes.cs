/*
 * Bridges the runtime node of the same name into the engine as a component that yields a UInt64
 * for one User input. Instantiate and AssociateInstanceInternal each bind a single runtime
 * instance, and ClearInstance releases it. Calling Instantiate while bound throws. After
 * InitializeSyncMembers creates the User reference, GetInputInternal serves it after the base
 * inputs and GetSyncMember after the three base members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserDownloadedBytes : ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::System.UInt64>
{
    public SyncRef<INodeObjectOutput<User>> User;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes);

    // The bound runtime node; NodeInstance returns it as the untyped interface.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the exact runtime type is accepted; anything else throws ArgumentException naming
        // that type.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Adds one, for User, to the base input count.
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
                // A miss subtracts one, the number of inputs declared here, and returns null;
                // index 1 leaves 0.
                default: index -= 1; break;
        }
        
        return null;
    }

    public UserDownloadedBytes() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
    }

    // Member indices 0 to 3 are fixed; any other value throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => User,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Static factory for a fresh component with no runtime node bound.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserDownloadedBytes();
}
