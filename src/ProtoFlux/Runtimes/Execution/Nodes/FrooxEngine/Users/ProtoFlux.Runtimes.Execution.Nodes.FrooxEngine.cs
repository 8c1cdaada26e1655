/*
 * Wraps runtime user-query nodes as engine components, one class per node: each class lets the
 * engine build, bind and list the synced members of exactly one runtime node of the same simple
 * name. Each class follows one lifecycle. InitializeSyncMembers builds the synced members. Then
 * either Instantiate creates the runtime node or AssociateInstanceInternal binds one that already
 * exists. ClearInstance unbinds it, so a later Instantiate can run again. Every class but Users
 * has one User reference input, which GetInputInternal and GetSyncMember expose at the index just
 * after the members the base class owns.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users;

/// <summary>
/// The category path decides where the node is listed. The output type argument string makes this
/// an object function node rather than a value one.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserRendererName : ObjectFunctionNode<FrooxEngineContext, global::System.String>
{
    // Reference to the output that supplies the user this node reads. It is created in
    // InitializeSyncMembers, so it is null before that runs.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    // Maps this wrapper to the runtime node class it stands for. That class has the same simple
    // name but lives in the ProtoFlux.Runtimes namespace, not the FrooxEngine one.
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRendererName);
// Holds the bound runtime node. It is set only by Instantiate or AssociateInstanceInternal and
// reset by ClearInstance, and it is null while nothing is bound.
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRendererName TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Creates and binds a fresh runtime node, at most once per binding. The node is stored before
    // the cast, so if N is a type the node cannot be cast to, `as` returns null while the node
    // stays bound.
    public override N Instantiate<N>() where N : class
    {
         // A second call without ClearInstance in between throws here, instead of silently
         // swapping out the bound node.
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRendererName();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Binds an existing runtime node instead of making a new one. It accepts only the exact
    // runtime type this wrapper maps to.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRendererName typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // A node of any other type, or null, fails the pattern match and lands here.
        // TypedNodeInstance keeps whatever value it had before.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRendererName));
    }
    
    // Unbinding only drops the reference. Nothing else on the node is touched, and afterwards
    // Instantiate may run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // Adds the single User input to whatever count the base class reports, in step with the one
    // extra case in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Resolves an input by index across the class chain. The base gets first pick, and a non-null
    // result from it is returned unchanged. Otherwise the switch treats index as local to this
    // class.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        // Example: when the base finds no match and leaves index at 0, User is returned. When it
        // leaves 1, there is no case, so index drops to 0 and null goes back to any further caller
        // in the chain.
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // The base members are set up first. User is then created, so that GetSyncMember and
    // GetInputInternal hand out a real reference instead of null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Fixed index order of synced members: the three inherited fields first, then User at 3.
    // Reordering these cases changes which member each index refers to.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            // Any index below 0 or above 3 throws rather than returning null.
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    // Static factory that returns a new wrapper only. No runtime node is created until Instantiate
    // or AssociateInstanceInternal is called.
    public static UserRendererName __New()
    {
        return new UserRendererName();
    }
}

/// <summary>
/// Listed under the Users path, not Users/Info. Its output is a Slot, an engine object type, so it
/// uses the object function base.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class UserRootSlot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>
{
    // User input reference. It has the same role and timing as in the other wrappers: null until
    // InitializeSyncMembers runs.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRootSlot);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRootSlot TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Same one-shot rule. It throws if a node is already bound, and otherwise returns the new node
    // cast to N, or null if that cast fails.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRootSlot();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Accepts only the runtime UserRootSlot node. Any other node throws and leaves the current
    // binding as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRootSlot typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRootSlot));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // One input beyond the base, which is the User reference.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Base inputs are searched first. An index the base does not match is then treated as local,
    // where 0 is User and anything else is passed on reduced by one.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // User has to be created after the base members so the index lookups below can return it.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Index 0 to 2 returns the inherited fields and 3 returns User. Any other index throws
    // ArgumentOutOfRangeException.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserRootSlot __New()
    {
        return new UserRootSlot();
    }
}

/// <summary>
/// String output listed under Users/Info. Apart from the mapped runtime type, the wiring is the
/// same as the renderer name wrapper.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserRuntimeVersion : ObjectFunctionNode<FrooxEngineContext, global::System.String>
{
    // Supplies the user whose value the runtime node reads.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRuntimeVersion);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRuntimeVersion TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws on a second call until ClearInstance is called. Otherwise it stores the new runtime
    // node and returns it as N.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRuntimeVersion();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // The exact-type check ties this wrapper to its runtime UserRuntimeVersion node only.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRuntimeVersion typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserRuntimeVersion));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // Declares the single User input on top of the base count.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Gives the base first chance at the index. If the base does not match, index 0 returns User,
    // and a higher index is reduced by one before null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // Base members are built first, then the User reference.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Synced member indices are 0 to 3, with User last. Values outside that range throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    // Creates an unbound wrapper.
    public static UserRuntimeVersion __New()
    {
        return new UserRuntimeVersion();
    }
}

/// <summary>
/// Listed under two category paths at once. It takes no input and outputs a read-only collection of
/// users.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Components", "ProtoFlux/Runtimes/Execution/Nodes/Users" })]
public class Users : ObjectFunctionNode<FrooxEngineContext, global::System.Collections.Generic.IReadOnlyCollection<global::FrooxEngine.User>>
{
    
    // Points at the runtime Users node, which lives in the same-named namespace under
    // ProtoFlux.Runtimes.
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Users);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Users TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Same single-binding rule as the other wrappers, with no inputs to prepare.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Users();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Only a runtime Users node is accepted. Any other node throws.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Users typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Users));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // Has no members of its own to add, so it only runs the base setup. There is also no
    // NodeInputCount or GetInputInternal override, so inputs are exactly those of the base.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
    
    // Only the three inherited members exist here, so index 3 already throws. This differs from
    // the wrappers that have a User input.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static Users __New()
    {
        return new Users();
    }
}

/// <summary>
/// An Int32 output, a value type, so this wrapper uses the value function base instead of the
/// object one.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserStreamMessages : ValueFunctionNode<FrooxEngineContext, global::System.Int32>
{
    // User input read by the runtime node.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserStreamMessages);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserStreamMessages TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Binds a new runtime UserStreamMessages node once. A repeat call throws until the binding is
    // cleared.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserStreamMessages();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Rejects any node that is not the runtime UserStreamMessages type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserStreamMessages typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserStreamMessages));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // One input past the base count.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Example: if the base passes back index 0, User is returned; if it passes back 2, index
    // becomes 1 and null goes back up.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // Creates User only after the base setup has finished.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // User sits at index 3, after persistent, updateOrder and EnabledField.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserStreamMessages __New()
    {
        return new UserStreamMessages();
    }
}

/// <summary>
/// Outputs a DateTime value for the given user through the value function base.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserTime : ValueFunctionNode<FrooxEngineContext, global::System.DateTime>
{
    // Reference to the output that supplies the user.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTime);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTime TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if already bound, otherwise creates, stores and returns the runtime node cast to N.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTime();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Binds only a runtime UserTime node.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTime typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTime));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // Counts the User input on top of the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // The base resolves its own indices first. The remaining local index 0 maps to User.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // User is created after the base members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Indices 0 to 3 are valid. Anything else throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserTime __New()
    {
        return new UserTime();
    }
}

/// <summary>
/// Outputs a TimeSpan value and is listed under Users/Info.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserTimeOffset : ValueFunctionNode<FrooxEngineContext, global::System.TimeSpan>
{
    // User input for the runtime offset node.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTimeOffset);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTimeOffset TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Same once-only instantiation. The node stays bound even when the cast to N gives null.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTimeOffset();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // A node of the wrong type throws and keeps the previous binding.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTimeOffset typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserTimeOffset));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // One extra input, which is User.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // After the base has passed on an index, local 0 returns User. A miss lowers the index by one
    // for the next class in the chain.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // Builds User after the base members so it is never null once setup is done.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Returns User at index 3, after the three inherited fields.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserTimeOffset __New()
    {
        return new UserTimeOffset();
    }
}

/// <summary>
/// A UInt64 output, so the byte count it yields cannot be negative.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserUploadedBytes : ValueFunctionNode<FrooxEngineContext, global::System.UInt64>
{
    // Supplies the user whose uploaded bytes the runtime node reports.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadedBytes);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadedBytes TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node once per binding.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadedBytes();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Binds an existing runtime UserUploadedBytes node. Any other type throws.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadedBytes typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadedBytes));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // The base inputs plus User.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Base first. If the base does not match, index 0 returns User, and otherwise index is lowered
    // by one and null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // User is created after the base setup.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // The member order is persistent, updateOrder, EnabledField, then User.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserUploadedBytes __New()
    {
        return new UserUploadedBytes();
    }
}

/// <summary>
/// A single-precision float output, carried by the value function base.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserUploadSpeed : ValueFunctionNode<FrooxEngineContext, global::System.Single>
{
    // User input for the runtime speed node.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeed);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeed TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws when a node is already bound. Otherwise it returns the new node cast to N.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeed();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Accepts only the runtime UserUploadSpeed type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeed typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeed));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // Adds the User input to the base count.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // The base resolves its own indices first. Local index 0 returns User, and any higher index is
    // passed on reduced by one.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // Builds User after the base members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Valid indices are 0 to 3. Out-of-range values throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    public static UserUploadSpeed __New()
    {
        return new UserUploadSpeed();
    }
}

/// <summary>
/// Float output under Users/Info. It is wired the same way as the plain upload speed wrapper but
/// maps to its own runtime type.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/Info" })]
public class UserUploadSpeedMax : ValueFunctionNode<FrooxEngineContext, global::System.Single>
{
    // Supplies the user whose maximum upload speed is read.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>> User;
    
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeedMax);
public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeedMax TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Creates and binds the runtime node, once per binding.
    public override N Instantiate<N>() where N : class
    {
         if(TypedNodeInstance != null)
         {
             throw new global::System.InvalidOperationException("Node has already been instantiated");
         }

         var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeedMax();
         TypedNodeInstance = node;
         return node as N;
    }
    
    // Only a runtime UserUploadSpeedMax node can be bound here.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeedMax typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.UserUploadSpeedMax));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    // One input beyond those of the base.
    public override int NodeInputCount => base.NodeInputCount + 1;
    
    // Once the base finds no match, local index 0 returns User. Any other index is lowered by one
    // and null is returned.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index) 
    {
        var __result = base.GetInputInternal(ref index);
        if(__result != null)
        {
            return __result;
        }
        switch(index)
        {
            case 0:
                {
                    return User;
                }
        }
        index -= 1;
        return null;
    }
    
    // User is created after the base has set up its members.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.User>>();
    }
    
    // Index 3 returns User. Indices 0 to 2 return the inherited members, and any other value
    // throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }
    
    // Returns a new wrapper with no runtime node bound yet.
    public static UserUploadSpeedMax __New()
    {
        return new UserUploadSpeedMax();
    }
}
