/*
 * Defines six engine-side node wrappers for user queries, each tied to one runtime node of the
 * same name from ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users. A wrapper either creates
 * its runtime node through Instantiate or adopts an existing one through
 * AssociateInstanceInternal, and keeps it in TypedNodeInstance until ClearInstance drops it.
 * Inputs are looked up by a flat index. GetInputInternal gives the base class the first claim and
 * then maps the next index to the wrapper's own reference field. GetSyncMember exposes base and
 * own fields in one fixed numeric order that must match the order the fields are declared and
 * created in.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

/// <summary>
/// Wraps the runtime AreAppFacetsOpened node as a bool-valued function node evaluated in a
/// FrooxEngineContext; the wrapper itself has no evaluation logic, only the input reference and the
/// runtime instance.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Status" })]
public class AreAppFacetsOpened : ValueFunctionNode<FrooxEngineContext, bool>
{
    // Reference to another node's User output and the only input this wrapper adds; it is found at
    // input index 0 past the base inputs and at sync member index 3.
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    // Tells the node system which runtime type this wrapper maps to; it must name the same type
    // that Instantiate creates and AssociateInstanceInternal accepts.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.AreAppFacetsOpened);
    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; the private setter means only those three methods change it.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.AreAppFacetsOpened TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node once per wrapper between clears; a second call without
    // ClearInstance in between throws instead of replacing the stored node.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.AreAppFacetsOpened();
        TypedNodeInstance = node;
        // The as cast yields null when the caller asks for an N the runtime node cannot be
        // converted to, but the node is still stored in TypedNodeInstance, so a later Instantiate
        // call will throw.
        return node as N;
    }
    // Adopts a runtime node built elsewhere instead of creating one; unlike Instantiate it
    // overwrites any node already stored, and it rejects a null node or a node of any other type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.AreAppFacetsOpened typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.AreAppFacetsOpened));
    }
    // Drops the runtime node so Instantiate may be called again; the User reference field is left
    // as it is.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Adds one to the base count to match the single extra index handled in GetInputInternal, so
    // the two must change together.
    public override int NodeInputCount => base.NodeInputCount + 1;
    // The base sees the index first through ref; only when it returns null is what remains in
    // index checked against this class's input. For example, a remaining 0 returns User, while a
    // remaining 1 returns null and leaves 0 for any caller further along.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return User;
        }
        // Consumes this class's one slot before reporting null, so a caller that keeps walking
        // sees the index shifted down by one.
        index--;
        return null;
    }

    // Base setup runs first, then the User reference is created; without this step User stays null
    // and both GetSyncMember and GetInputInternal would hand out null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }

    // Fixed order: base members persistent, updateOrder and EnabledField at 0 to 2, then User at
    // 3; inserting a field means renumbering every case after it.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            // Any index below 0 or above 3 throws instead of returning null.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a fresh wrapper with no runtime node; Instantiate or
    // AssociateInstanceInternal still has to run before NodeInstance is non-null.
    public static AreAppFacetsOpened __New()
    {
        return new AreAppFacetsOpened();
    }
}

/// <summary>
/// Wraps the runtime GetUserFromComponent node, which yields a User object from an IComponent
/// input; the category list places it under both Components and Users.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Components", "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class GetUserFromComponent : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.User>
{
    // The component reference takes the slot that User holds in the other wrappers here: input
    // index 0 past the base inputs and sync member index 3.
    public SyncRef<INodeObjectOutput<IComponent>> Instance;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.GetUserFromComponent);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.GetUserFromComponent TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.GetUserFromComponent();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.GetUserFromComponent typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.GetUserFromComponent));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return Instance;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Instance = new SyncRef<INodeObjectOutput<IComponent>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // Instance is the only member after the three base members, so 3 is the highest valid
            // index.
            case 3: return Instance;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static GetUserFromComponent __New()
    {
        return new GetUserFromComponent();
    }
}

/// <summary>
/// Wraps the runtime HostUser node, which returns a User and takes no inputs, so NodeInputCount and
/// GetInputInternal keep their base behaviour.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class HostUser : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.User>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.HostUser);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.HostUser TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.HostUser();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.HostUser typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.HostUser));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Only forwards to the base, because this wrapper has no sync fields of its own to create.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // With no inputs, the valid indices stop at the three base members and index 3 already throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static HostUser __New()
    {
        return new HostUser();
    }
}

/// <summary>
/// Wraps the runtime IsAppDashOpened node as a bool function of one User input; its wiring,
/// instance handling and member order match AreAppFacetsOpened, and only the runtime type it names
/// differs.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Status" })]
public class IsAppDashOpened : ValueFunctionNode<FrooxEngineContext, bool>
{
    // Input reference to a User output, found at input index 0 past the base inputs and at sync
    // member index 3.
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsAppDashOpened);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsAppDashOpened TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsAppDashOpened();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsAppDashOpened typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Only the runtime IsAppDashOpened type is accepted; a runtime node of any other user type
        // in this namespace fails even though they share the same shape.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsAppDashOpened));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return User;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static IsAppDashOpened __New()
    {
        return new IsAppDashOpened();
    }
}

/// <summary>
/// Wraps the runtime IsLocalUser node as a bool function of one User input, laid out the same way
/// as the other Status wrappers.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Status" })]
public class IsLocalUser : ValueFunctionNode<FrooxEngineContext, bool>
{
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsLocalUser);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsLocalUser TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsLocalUser();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsLocalUser typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsLocalUser));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return User;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static IsLocalUser __New()
    {
        return new IsLocalUser();
    }
}

/// <summary>
/// Wraps the runtime IsPlatformDashOpened node; like the other bool-valued Status wrappers, it
/// takes one User input and holds one runtime instance.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Status" })]
public class IsPlatformDashOpened : ValueFunctionNode<FrooxEngineContext, bool>
{
    public SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsPlatformDashOpened);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsPlatformDashOpened TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsPlatformDashOpened();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsPlatformDashOpened typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.IsPlatformDashOpened));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Must stay in step with GetInputInternal below and with the User case in GetSyncMember
    // whenever an input is added.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef original = base.GetInputInternal(ref index);
        if (original != null)
        {
            return original;
        }
        if (index == 0)
        {
            return User;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static IsPlatformDashOpened __New()
    {
        return new IsPlatformDashOpened();
    }
}
