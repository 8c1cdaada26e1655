/*
 * Defines nodes that act on a UserRoot. An abstract flow node, UserRootSetter, owns the UserRoot
 * input, and four concrete setters add a head or hips position or rotation value. A separate float
 * value node, UserRootGlobalScale, also takes a UserRoot. Each concrete class wraps the runtime
 * node of the same name and holds at most one instance of it. Setter inputs stack through
 * inheritance: GetInputInternal on a setter asks UserRootSetter first, and UserRootSetter asks its
 * own base, so UserRoot comes before Position or Rotation. The setters' sync lists run inherited
 * members, Next, UserRoot, then the value input, while UserRootGlobalScale has no Next.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

/// <summary>
/// This abstract base declares no Instantiate, instance property or GetSyncMember of its own. Only
/// the concrete setters below create or bind a runtime node and list their sync members.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public abstract class UserRootSetter : ActionBreakableFlowNode<FrooxEngineContext>
{
    // This is an object-output link for the target UserRoot, whereas the data inputs the
    // subclasses add are value-output links.
    public SyncRef<INodeObjectOutput<UserRoot>> UserRoot;

    // This points at the runtime UserRootSetter type, and each concrete setter overrides it with
    // its own runtime type.
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootSetter);

    // One input is added to the flow base's count, and subclasses add theirs on top, so every
    // setter reports the base count plus 2.
    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        // After the base inputs, index 0 is UserRoot. Any larger index is reduced by 1 and null is
        // returned, so a subclass sees its own inputs starting at 0.
        if (index == 0)
        {
            return UserRoot;
        }
        index -= 1;
        return null;
    }

    // The constructor is protected because the class is abstract and is only built through
    // subclass constructors.
    protected UserRootSetter() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Subclasses call base.InitializeSyncMembers before creating their own link, so UserRoot
        // exists before Position or Rotation.
        UserRoot = new SyncRef<INodeObjectOutput<UserRoot>>();
    }
}

/// <summary>
/// This setter adds a float3 Position input after the inherited UserRoot input and wraps the
/// runtime node of the same name.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHeadPosition : UserRootSetter
{
    public SyncRef<INodeValueOutput<float3>> Position;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadPosition);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadPosition TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // If an instance is already held, this throws, so ClearInstance must run first. The node is
    // stored before the cast to N, so a mismatched N returns null while the wrapper keeps the
    // instance.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadPosition();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        // Null or a node of any other type throws ArgumentException and leaves the held instance
        // as it was.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadPosition typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadPosition));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Position is counted on top of UserRootSetter's count, which already includes UserRoot.
    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        // Example: if the flow base has k inputs, indices 0 to k-1 are the base's own inputs and k
        // is UserRoot. Index k+1 then reaches this level as 0 and returns Position.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Position;
        }
        // This keeps the scheme open for further levels, although this class has no subclass here.
        index -= 1;
        return null;
    }

    public SetHeadPosition() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Position = new SyncRef<INodeValueOutput<float3>>();
    }

    // Next at 3 comes from the flow base, UserRoot at 4 comes from UserRootSetter, and Position
    // follows at 5. Any index above 5 throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => this.UserRoot,
        5 => Position,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    // Returns a wrapper with its links created by InitializeSyncMembers but no runtime instance
    // yet.
    public static SetHeadPosition __New()
    {
        return new SetHeadPosition();
    }
}

/// <summary>
/// This has the same layout as SetHeadPosition, with a floatQ Rotation input in place of the float3
/// position.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHeadRotation : UserRootSetter
{
    public SyncRef<INodeValueOutput<floatQ>> Rotation;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadRotation);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadRotation TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // This follows the same one-instance rule as the other setters: it throws when a node is held
    // and stores the node before the as-cast.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadRotation();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadRotation typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadRotation));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Rotation;
        }
        index -= 1;
        return null;
    }

    public SetHeadRotation() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Rotation = new SyncRef<INodeValueOutput<floatQ>>();
    }

    // Rotation takes sync index 5, the slot Position uses in the position setters.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => this.UserRoot,
        5 => Rotation,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static SetHeadRotation __New()
    {
        return new SetHeadRotation();
    }
}

/// <summary>
/// This setter is identical in structure to SetHeadPosition and differs only in the runtime type it
/// wraps.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHipsPosition : UserRootSetter
{
    public SyncRef<INodeValueOutput<float3>> Position;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsPosition);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsPosition TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsPosition();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsPosition typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsPosition));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Position;
        }
        index -= 1;
        return null;
    }

    public SetHipsPosition() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Position = new SyncRef<INodeValueOutput<float3>>();
    }

    // The sync order is the same as in SetHeadPosition: Next, then UserRoot, then Position.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => this.UserRoot,
        5 => Position,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static SetHipsPosition __New()
    {
        return new SetHipsPosition();
    }
}

/// <summary>
/// This setter is identical in structure to SetHeadRotation, apart from the runtime type it wraps.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHipsRotation : UserRootSetter
{
    public SyncRef<INodeValueOutput<floatQ>> Rotation;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsRotation);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsRotation TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsRotation();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsRotation typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHipsRotation));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Rotation;
        }
        index -= 1;
        return null;
    }

    public SetHipsRotation() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Rotation = new SyncRef<INodeValueOutput<floatQ>>();
    }

    // The sync order is Next, then UserRoot, then Rotation, the same as in SetHeadRotation.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => this.UserRoot,
        5 => Rotation,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    public static SetHipsRotation __New()
    {
        return new SetHipsRotation();
    }
}

/// <summary>
/// This derives from ValueFunctionNode rather than UserRootSetter, so it declares its own UserRoot
/// link, has no Next member and produces a float.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class UserRootGlobalScale : ValueFunctionNode<FrooxEngineContext, float>
{
    public SyncRef<INodeObjectOutput<UserRoot>> UserRoot;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootGlobalScale);


    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootGlobalScale TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootGlobalScale();
        TypedNodeInstance = result;
        return result as N;
    }

    override protected void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootGlobalScale typed) { TypedNodeInstance = typed; return; }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.UserRootGlobalScale));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This is the only input added on top of the value-function base.
    public override int NodeInputCount => base.NodeInputCount + 1;

    override protected ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return UserRoot;
        }
        index -= 1;
        return null;
    }

    public UserRootGlobalScale() { }

    // Only UserRoot is created here, after the base members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        UserRoot = new SyncRef<INodeObjectOutput<UserRoot>>();
    }

    // UserRoot sits at index 3 here, not 4, because no Next member comes before it.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => UserRoot,
        _ => throw new System.ArgumentOutOfRangeException()
    };

    // The returned wrapper holds no runtime node until Instantiate or AssociateInstanceInternal is
    // called.
    public static UserRootGlobalScale __New()
    {
        return new UserRootGlobalScale();
    }
}
