/*
 * Wraps the runtime node of the same name as an engine component that returns a User from three
 * inputs: a Username string and the IgnoreCase and AllowPartialMatch booleans. One runtime
 * instance is bound at a time, by Instantiate or AssociateInstanceInternal, and ClearInstance
 * unbinds it. InitializeSyncMembers creates all three references. GetInputInternal and
 * GetSyncMember list them in the same order after the base members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserFromUsername : ObjectFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::FrooxEngine.User>
{
    // Object input carrying the name string; input 0 and member 3.
    public SyncRef<INodeObjectOutput<global::System.String>> Username;
    // A value input, unlike Username, since Boolean is a value type; input 1 and member 4.
    public SyncRef<INodeValueOutput<global::System.Boolean>> IgnoreCase;
    // Value input at input 2 and member 5.
    public SyncRef<INodeValueOutput<global::System.Boolean>> AllowPartialMatch;


    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Refused while an instance is bound; call ClearInstance first.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Three inputs beyond the base: Username, IgnoreCase and AllowPartialMatch.
    public override int NodeInputCount
        => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if(result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0: return Username;
            case 1: return IgnoreCase;
            case 2: return AllowPartialMatch;
                // Unmatched indices drop by three, so a leftover 4 becomes 1 and null is returned.
                default: index -= 3; break;
        }
        
        return null;
    }

    public UserFromUsername() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Username = new SyncRef<INodeObjectOutput<global::System.String>>();
        IgnoreCase = new SyncRef<INodeValueOutput<global::System.Boolean>>();
        AllowPartialMatch = new SyncRef<INodeValueOutput<global::System.Boolean>>();
    }

    // Members 0 to 2 are the base ones and 3 to 5 are the inputs in declaration order; 6 or more
    // throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
            3 => Username,
            4 => IgnoreCase,
            5 => AllowPartialMatch,
            _ => throw new global::System.ArgumentOutOfRangeException()
    };

    // Creates a component with no runtime node bound.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername __New()
        => new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserFromUsername();
}
