/*
 * Pairs twelve editor-side node classes with ProtoFlux runtime cast node types of the same name,
 * one class per source and target pair, such as decimal to float or double2x2 to double3x3. Every
 * class follows one life cycle. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * NodeInstance exposes it through the INode interface, and ClearInstance empties it so that a new
 * node may be made. GetSyncMember maps indices 0 to 3 onto members that each class uses without
 * declaring, in the same order in every class. __New gives a parameterless way to construct each
 * class, and the Category attribute files all twelve under one casts path.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// Wraps the runtime decimal-to-float cast node. The persistent, updateOrder, EnabledField and
/// Input members that it hands out by index are not declared here, so they come from
/// ValueCast&lt;decimal, float&gt; or above.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_float : ValueCast<decimal, float>
{
    // Reports the runtime node's type rather than this wrapper's own type, so code holding only
    // the wrapper can learn which runtime class it stands for.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_float);

    // Stays null until Instantiate or AssociateInstanceInternal runs, and returns to null after
    // ClearInstance. The private setter leaves those three methods as the only writers in this
    // class.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_float TypedNodeInstance { get; private set; }

    // Exposes the same object as TypedNodeInstance through the general INode interface, so it is
    // null whenever TypedNodeInstance is.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates at most one runtime node per wrapper. A first call stores and returns a new node,
    // and a second call throws until ClearInstance resets the field.
    public override N Instantiate<N>()
    {
        // A non-null field means a node is already held, whether it was made here or attached by
        // AssociateInstanceInternal.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_float();
        // The node is stored before the cast below, so it stays recorded even if the caller's N
        // does not fit.
        TypedNodeInstance = instance;
        // The as cast yields null when the runtime node cannot be viewed as N, while the field
        // still holds the node. A later Instantiate then throws.
        return instance as N;
    }

    // Unlike Instantiate, this accepts a node even when one is already held and simply replaces
    // it.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node fails this pattern test, so null reaches the ArgumentException below rather
        // than clearing the field.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_float typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        // Thrown for a node of any other runtime type. The previously held instance stays
        // unchanged because the assignment above is skipped.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_float));
    }

    // After this call NodeInstance returns null, and Instantiate may create a fresh node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds nothing beyond the base setup, because this class declares no sync members of its own.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Indices follow a fixed order: 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is
    // Input. For example, index 3 returns Input and index 4 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                // Any index outside 0 to 3 ends here, negative values included. The exception
                // carries no parameter name or message.
                throw new ArgumentOutOfRangeException();
        }
    }

    // Builds a fresh wrapper with no runtime node attached. TypedNodeInstance stays null until
    // Instantiate or AssociateInstanceInternal sets it.
    public static Cast_decimal_To_float __New()
    {
        return new Cast_decimal_To_float();
    }
}

/// <summary>
/// Has the same shape as the decimal-to-float wrapper, but is bound to the runtime decimal-to-int
/// cast node and to ValueCast&lt;decimal, int&gt;.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_int : ValueCast<decimal, int>
{
    // Names the runtime class that Instantiate below creates and that AssociateInstanceInternal
    // accepts.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_int);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_int TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // The field check allows only one runtime node per wrapper between calls to ClearInstance.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_int();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a runtime decimal-to-int node or a subtype of it passes. A decimal-to-long node,
        // for example, is rejected with ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_int typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_int));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Indices 0 through 3 return the four inherited members in the same order that every class
    // here uses.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_decimal_To_int __New()
    {
        return new Cast_decimal_To_int();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-long cast node, with ValueCast&lt;decimal, long&gt; as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_long : ValueCast<decimal, long>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_long);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_long TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Trace: a first call stores node A and returns it, and a second call throws
    // InvalidOperationException. After ClearInstance, a third call stores and returns a new node
    // B.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_long();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A failed match leaves whatever node was held before, which may be null, untouched.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_long typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_long));
    }

    // Drops only the reference held here; this method does nothing else to the runtime node
    // itself.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_decimal_To_long __New()
    {
        return new Cast_decimal_To_long();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-sbyte cast node, with ValueCast&lt;decimal, sbyte&gt; as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_sbyte : ValueCast<decimal, sbyte>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_sbyte);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_sbyte TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_sbyte();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // If a node was already stored, a matching node here overwrites it without the
        // InvalidOperationException that Instantiate would raise.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_sbyte typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_sbyte));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // For example, GetSyncMember(2) returns EnabledField and GetSyncMember(-1) throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a wrapper whose NodeInstance is null until a runtime node is created or attached.
    public static Cast_decimal_To_sbyte __New()
    {
        return new Cast_decimal_To_sbyte();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-short cast node, with ValueCast&lt;decimal, short&gt; as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_short : ValueCast<decimal, short>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_short);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_short TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws InvalidOperationException whenever TypedNodeInstance is already non-null, including
    // after a successful AssociateInstanceInternal.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_short();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_short typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_short));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Index 0 returns persistent and index 1 returns updateOrder. Only the four listed indices are
    // valid.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_decimal_To_short __New()
    {
        return new Cast_decimal_To_short();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-uint cast node, with ValueCast&lt;decimal, uint&gt; as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_uint : ValueCast<decimal, uint>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_uint);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_uint TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_uint();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Null and any node of another type both fail here and lead to the ArgumentException
        // below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_uint typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_uint));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Parameterless factory, matching __New in every other class here.
    public static Cast_decimal_To_uint __New()
    {
        return new Cast_decimal_To_uint();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-ulong cast node, with ValueCast&lt;decimal, ulong&gt; as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_ulong : ValueCast<decimal, ulong>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ulong);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ulong TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Returns the new node typed as N. The result is null if N does not fit, though the node is
    // still stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ulong();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ulong typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ulong));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Index 3 yields Input, the only member beyond the first three common ones that this class
    // exposes.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_decimal_To_ulong __New()
    {
        return new Cast_decimal_To_ulong();
    }
}

/// <summary>
/// Wraps the runtime decimal-to-ushort cast node, with ValueCast&lt;decimal, ushort&gt; as its
/// base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_decimal_To_ushort : ValueCast<decimal, ushort>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ushort);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ushort TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ushort();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A matching node becomes the held instance at once, and the method returns before the
        // throw.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ushort typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_decimal_To_ushort));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // The order here must stay aligned with the other classes; callers index these members by
    // position, not by name.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_decimal_To_ushort __New()
    {
        return new Cast_decimal_To_ushort();
    }
}

/// <summary>
/// Wraps the runtime double2x2-to-double3x3 cast node, with ValueCast&lt;double2x2, double3x3&gt;
/// as its base, so the input is a double2x2 and the output a double3x3.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double2x2_To_double3x3 : ValueCast<double2x2, double3x3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double3x3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double3x3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the matrix cast node only when none is held, using the same single-instance rule as
    // the scalar casts above.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double3x3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double3x3 typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double3x3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Matrix casts expose the same four indices as the scalar casts; the matrix types do not
    // change the layout.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double2x2_To_double3x3 __New()
    {
        return new Cast_double2x2_To_double3x3();
    }
}

/// <summary>
/// Wraps the runtime double2x2-to-double4x4 cast node, with ValueCast&lt;double2x2, double4x4&gt;
/// as its base.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double2x2_To_double4x4 : ValueCast<double2x2, double4x4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double4x4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double4x4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double4x4();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only the double2x2-to-double4x4 node type; a double2x2-to-double3x3 node, for
    // example, fails this test.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double4x4 typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_double4x4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Only defers to the base class; no extra members are registered for this cast.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double2x2_To_double4x4 __New()
    {
        return new Cast_double2x2_To_double4x4();
    }
}

/// <summary>
/// Wraps the runtime double2x2-to-float2x2 cast node, with ValueCast&lt;double2x2, float2x2&gt; as
/// its base. The target keeps the 2x2 shape but uses float elements.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double2x2_To_float2x2 : ValueCast<double2x2, float2x2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_float2x2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_float2x2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance in between throws, whichever N the caller asks for.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_float2x2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_float2x2 typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2x2_To_float2x2));
    }

    // Resetting to null is what re-enables Instantiate for this wrapper.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Cast_double2x2_To_float2x2 __New()
    {
        return new Cast_double2x2_To_float2x2();
    }
}

/// <summary>
/// Wraps the runtime double2-to-byte2 cast node, with ValueCast&lt;double2, byte2&gt; as its base,
/// so the input is a double2 and the output a byte2.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_double2_To_byte2 : ValueCast<double2, byte2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2_To_byte2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2_To_byte2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Same single-instance guard as the other classes: a held node, whether created or attached,
    // makes this throw.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2_To_byte2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A matching node replaces any held one. Null or a node of another cast type falls through
        // to the ArgumentException below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2_To_byte2 typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_double2_To_byte2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // As in every class here, indices 0 to 3 are valid and anything else throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Input;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Gives a new double2-to-byte2 wrapper with no runtime node; call Instantiate or
    // AssociateInstanceInternal before reading NodeInstance.
    public static Cast_double2_To_byte2 __New()
    {
        return new Cast_double2_To_byte2();
    }
}
