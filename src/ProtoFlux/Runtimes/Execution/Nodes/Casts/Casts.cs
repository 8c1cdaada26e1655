/*
 * Declares twelve node wrappers, each a ValueCast subclass that turns a double4x4 or double4 value
 * into another Elements.Core type. Each wrapper is tied to a runtime node class of the same name
 * in the ProtoFlux.Runtimes.Execution.Nodes.Casts namespace. Every wrapper holds at most one
 * runtime node in TypedNodeInstance. Instantiate creates that node and refuses a second one,
 * AssociateInstanceInternal binds a node made elsewhere, and ClearInstance drops it so Instantiate
 * can run again. GetSyncMember exposes the same four inherited members at indices 0 to 3 in every
 * class, and the static __New factory builds a wrapper with no node. The classes differ only in
 * their type arguments, the runtime type they name, and one extra attribute on the int4 cast.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// Wraps the runtime cast from double4x4 to double2x2. The two ValueCast type arguments give the
/// source and target types, and the Category attribute files the node under the listed path.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4x4_To_double2x2 : ValueCast<global::Elements.Core.double4x4, global::Elements.Core.double2x2>
{
    // Returns the runtime node class, not this wrapper's own type. The two share a simple name but
    // live in different namespaces, so code that needs the runtime type must read NodeType rather
    // than GetType().
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance. The private setter means only members of this class can change it.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2 TypedNodeInstance { get; private set; }

    // Same object as TypedNodeInstance, typed as INode, so it is null exactly when
    // TypedNodeInstance is null.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // One-shot creation: the first call builds and stores a runtime node, and any further call
    // throws until ClearInstance has reset the property.
    public override N Instantiate<N>()
    {
        // This guard is the only thing that stops a second runtime node from replacing the first
        // through Instantiate.
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2();
        // The as-cast yields null when the runtime node is not an N. The node stays stored even
        // then, so a retry with a different N still hits the guard above and throws.
        return TypedNodeInstance as N;
    }

    // Binds a runtime node created elsewhere. Unlike Instantiate, it does not check for a stored
    // instance, so a successful call replaces whatever node was held before.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The as-cast turns a node of another class into null, and the is-pattern then fails. Null
        // input follows the same path, so both cases reach the throw below.
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // The message carries the full name of the expected runtime type, not the type of the node
        // that was passed in.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2)?.ToString());
    }

    // Only drops the reference; nothing is disposed or detached here. After this call, Instantiate
    // may create a fresh node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds no sync members of its own, so the members listed by GetSyncMember all come from the
    // base class chain.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Maps a position to a member: 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is
    // Input. GetSyncMember(3) returns Input and GetSyncMember(4) throws. The indices are
    // positional, so reordering these arms changes which member a given index yields.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Static factory that returns a new wrapper with TypedNodeInstance still null. A runtime node
    // exists only after Instantiate or AssociateInstanceInternal.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double2x2();
    }
}

/// <summary>
/// Wraps the runtime cast from double4x4 to double3x3. Apart from those type arguments and the
/// runtime type it names, each member matches its counterpart in Cast_double4x4_To_double2x2.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4x4_To_double3x3 : ValueCast<global::Elements.Core.double4x4, global::Elements.Core.double3x3>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // Reached only when no instance is stored, so each wrapper creates at most one runtime
        // node between ClearInstance calls.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A null argument lands here as well, because the as-cast of null gives null and the
        // pattern match then fails.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Every class in this file answers the same four indices. A caller that walks members from
        // 0 upward should stop at the first ArgumentOutOfRangeException, which for these wrappers
        // comes at index 4.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_double3x3();
    }
}

/// <summary>
/// Targets float4x4, so the matrix keeps the 4x4 dimensions of its double4x4 source and only the
/// target type named in the second ValueCast argument changes.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4x4_To_float4x4 : ValueCast<global::Elements.Core.double4x4, global::Elements.Core.float4x4>
{
    // Code holding only the wrapper can learn from this which runtime class belongs to it, without
    // creating an instance first.
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The check accepts this runtime node class or a subclass of it. A node of a sibling cast
        // class is rejected, even one that shares the double4x4 source.
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4)?.ToString());
    }

    // After this call NodeInstance also reports null, since it reads the same property.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Neither registers the wrapper anywhere nor creates a runtime node. The caller still has to
    // choose between Instantiate and AssociateInstanceInternal.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4x4_To_float4x4();
    }
}

/// <summary>
/// First of the casts whose source is the double4 vector rather than the double4x4 matrix. The
/// wrapper members below keep the same shape as in the matrix casts.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_byte4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.byte4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // Builds the runtime node through its parameterless constructor and stores it before it is
        // returned.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Throwing instead of returning leaves TypedNodeInstance unchanged, so a failed
        // association keeps any node that was bound earlier.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Calls only the base method, so the four members that GetSyncMember returns must already
    // exist by the time the base finishes.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // A call such as GetSyncMember(-1) or GetSyncMember(4) falls to the discard arm and throws
        // ArgumentOutOfRangeException with no message.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_byte4();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to double2, whose target type has fewer components than its
/// source.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_double2 : ValueCast<global::Elements.Core.double4, global::Elements.Core.double2>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Trace: Instantiate then Instantiate throws here on the second call. Instantiate,
            // ClearInstance, Instantiate succeeds both times, because the reset makes the property
            // null again.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // On success this overwrites TypedNodeInstance even if Instantiate already stored a node,
        // since there is no null check before the assignment.
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Input sits at index 3, after the three inherited members, so its index stays fixed no
        // matter which target type the cast has.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double2();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to double3, the three-component counterpart of the double2
/// cast above.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_double3 : ValueCast<global::Elements.Core.double4, global::Elements.Core.double3>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Message text is the same in every class, so the exception type and stack trace are
            // what identify which cast was instantiated twice.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3)?.ToString());
    }

    public override void ClearInstance()
    {
        // Clearing an already null property is harmless: the call simply leaves it null.
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Returns the FrooxEngine-side wrapper type, not the runtime node type that NodeType reports.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_double3();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to doubleQ. Its members follow the same pattern as the other
/// double4 casts.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_doubleQ : ValueCast<global::Elements.Core.double4, global::Elements.Core.doubleQ>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // The stored node is of the runtime doubleQ cast class, matching what NodeType reports, so
        // NodeType and NodeInstance.GetType() agree after this line.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Reaching this throw leaves the wrapper in whatever state it was in before the call.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Indices here match the other casts one to one, so index-based code written for one
        // wrapper works on this one too.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_doubleQ();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to float4. Source and target have the same number of
/// components and differ in the type named by the second ValueCast argument.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_float4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.float4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // A new runtime node is created on each allowed call; nothing is pooled or reused from a
        // previous ClearInstance.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4)?.ToString());
    }

    // Pair with Instantiate: ClearInstance must run before a second Instantiate on the same
    // wrapper, or that call throws.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Each call returns a distinct wrapper, so two calls yield two independent objects, each able
    // to hold its own runtime node.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_float4();
    }
}

/// <summary>
/// Only class in this file with a FeatureUpgradeReplacement attribute. It pairs the "NetCore" key
/// and the number 0 with the Legacy_Cast_double4_To_int4 type.
/// </summary>
[global::Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(Legacy_Cast_double4_To_int4))]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_int4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.int4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // Stores the runtime int4 cast class, not the legacy type named in the attribute above.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // The legacy type named in the attribute is not accepted here; only this runtime node
        // class or a subclass passes the check.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // The same four indices apply despite the extra attribute on this class, since the
        // attribute adds no sync member.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_int4();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to long4, with the same member behaviour as the int4 cast
/// but without its upgrade attribute.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_long4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.long4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // Assignment happens before the return, so TypedNodeInstance is set even when the as-cast
        // to N below yields null.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // An index of 0 returns persistent, the first inherited member, so the cast-specific Input is
    // never at index 0.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_long4();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to sbyte4. Its members match those of the other double4
/// casts.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_sbyte4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.sbyte4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // This single type test decides both the null case and the wrong-class case, and both end
        // at the ArgumentException below.
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Four valid indices, 0 through 3. Any other int throws, which also holds for int.MinValue and
    // int.MaxValue.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_sbyte4();
    }
}

/// <summary>
/// Wraps the runtime cast from double4 to short4, the last class in this file, built on the same
/// pattern as every other wrapper here.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double4_To_short4 : ValueCast<global::Elements.Core.double4, global::Elements.Core.short4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        // Runs only after the null guard above has passed, so at most one short4 runtime node is
        // held per wrapper at a time.
        TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4();
        return TypedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if ((object)(node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4) is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4)?.ToString());
    }

    // Lets a wrapper be reused: after this call Instantiate or AssociateInstanceInternal can bind
    // a new node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Input, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Like the other factories, it returns a wrapper that holds no runtime node until one is
    // created or associated.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4 __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double4_To_short4();
    }
}
