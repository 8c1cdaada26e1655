/*
 * Builds the editor-side component wrappers for six ProtoFlux operator nodes: four comparisons
 * that yield a bool, an increment and a modulo that yield T. Each wrapper stores its inputs as
 * synced references to other nodes' value outputs and creates or adopts exactly one matching
 * runtime node from the ProtoFlux.Runtimes.Execution.Nodes.Operators namespace. Input lookup walks
 * an index through the base class first and then through this class's own references, while
 * GetSyncMember uses a separate fixed numbering in which three inherited members come before the
 * inputs. The runtime instance can be set once through Instantiate or AssociateInstanceInternal,
 * and ClearInstance must run before Instantiate can succeed again.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Assets;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS0169, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

// Wrapper for the runtime ValueGreaterOrEqual<T> node, shown as "≥", with two inputs A and B of
// the same unmanaged T and a bool result. Each OldTypeSpecialization attribute pairs an older
// per-type class name with the single T it maps to, for nine types from uint to TimeSpan.
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Uint", new System.Type[] { typeof(uint) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong", new System.Type[] { typeof(ulong) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Int", new System.Type[] { typeof(int) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Long", new System.Type[] { typeof(long) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Float", new System.Type[] { typeof(float) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double", new System.Type[] { typeof(double) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Decimal", new System.Type[] { typeof(decimal) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_DateTime", new System.Type[] { typeof(System.DateTime) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_TimeSpan", new System.Type[] { typeof(System.TimeSpan) })]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.GreaterOrEqual")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
#line 8
public partial class ValueGreaterOrEqual<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> where T : unmanaged
{
    #line 16
    // First operand, held as a synced reference to another node's output of type T rather than as
    // a stored value; it stays null until InitializeSyncMembers runs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
    #line 24
    // Second operand, set up the same way as A; its position after A fixes its index in both
    // GetInputInternal and GetSyncMember.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
    // Reports which runtime node type this component stands for, the same closed generic type that
    // Instantiate creates and AssociateInstanceInternal accepts.
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T>);

    // Forwards to the runtime node's own check, so this component accepts exactly the same type
    // arguments as the runtime node.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T>.IsValidGenericType;
    // The runtime node bound to this component; null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // Creating a second runtime node while one is bound throws, so a caller that wants a fresh
        // instance has to call ClearInstance first.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T>();
        TypedNodeInstance = instance;
        // The cast uses as, so if N is a type the new node does not implement the node is still
        // stored in TypedNodeInstance but the caller gets null.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binds a runtime node built elsewhere; unlike Instantiate this does not check for an
        // existing instance and simply replaces it.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // Any node that is not exactly this closed generic type, including a null node, ends here
        // and leaves TypedNodeInstance unchanged.
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterOrEqual<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Two inputs, A and B, are added after whatever the base class already exposes.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Resolves a flat input index shared across the class hierarchy: the base gets the first
    // chance, and when it returns null, index is taken to be relative to this class's inputs, the
    // same convention this method keeps in its default branch. With k base inputs, asking for
    // index k+1 leaves 1 after the base step and returns B.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
            {
                // Out of range for this class: two is subtracted so that a subclass calling this
                // method sees an index relative to its own inputs, and null tells it nothing
                // matched here.
                index -= 2; return null;
            }
        }
    }

    #line 7
    // Returns true rather than null, so this node overrides the default overview-mode setting
    // instead of inheriting it.
    public override bool? OverrideOverviewMode => true;

    // Display label for the node.
    public override string NodeName => "≥";

    protected override void InitializeSyncMembers()
    {
        // The base members are initialised first, and the two references are created afterwards in
        // the same order GetSyncMember lists them.
        base.InitializeSyncMembers();
        A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // Sync member numbering is fixed: indices 0 to 2 are the inherited persistent, updateOrder and
    // EnabledField, and 3 and 4 are A and B. This differs from the input numbering, where A is
    // input 0 after the base inputs.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            // Any index outside 0 to 4, negative ones included, throws instead of returning null.
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}

// Wrapper for the runtime ValueGreaterThan<T> node, labelled ">", with the same two-input shape
// and bool result as ValueGreaterOrEqual; its OldTypeSpecialization attributes map the older
// GreaterThan per-type names onto the same nine types.
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Uint", new System.Type[] { typeof(uint) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong", new System.Type[] { typeof(ulong) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Int", new System.Type[] { typeof(int) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Long", new System.Type[] { typeof(long) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Float", new System.Type[] { typeof(float) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Double", new System.Type[] { typeof(double) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Decimal", new System.Type[] { typeof(decimal) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_DateTime", new System.Type[] { typeof(System.DateTime) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_TimeSpan", new System.Type[] { typeof(System.TimeSpan) })]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.GreaterThan")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public partial class ValueGreaterThan<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> where T : unmanaged
{
    #line 16
    // Left operand, a synced reference to an output of type T.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
    #line 24
    // Right operand, created alongside A in InitializeSyncMembers.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T>);

    // Valid type arguments come from the runtime ValueGreaterThan<T>, not from this class.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T>.IsValidGenericType;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // Only one runtime node can be created per component until ClearInstance resets the
        // reference.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T>();
        TypedNodeInstance = instance;
        // Returns null rather than throwing when the requested type N does not match the created
        // node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Adopts an existing runtime node of exactly ValueGreaterThan<T>, overwriting any node
        // already bound.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        // A mismatched or null node is rejected with an exception that names the expected type.
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueGreaterThan<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // The total is the base count plus A and B, which must match the two cases handled below.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // With k base inputs, index k maps to A and k+1 to B; anything higher returns null with index
    // reduced by two for the next class down.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
            {
                index -= 2; return null;
            }
        }
    }

    #line 7
    // Forces a non-null override of the overview-mode setting.
    public override bool? OverrideOverviewMode => true;

    public override string NodeName => ">";

    protected override void InitializeSyncMembers()
    {
        // Base setup runs before A and B are created, so no input reference exists until after
        // base initialisation.
        base.InitializeSyncMembers();
        A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // A and B sit at sync indices 3 and 4, after the three inherited members; other indices throw.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}

// Wrapper for the runtime ValueInc<T> node, labelled "+1", with a single input N and a result of
// the same type T. Its FeatureUpgradeReplacement attribute carries the strings "ColorManagement",
// "color" and "colorX" with the number 0.
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.Inc")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
#line 8
public partial class ValueInc<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
    #line 16
    // The only operand. Inside Instantiate<N> the method's type parameter of the same name hides
    // this field.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> N;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T>);

    // Defers the question of which T is allowed to the runtime ValueInc<T>.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T>.IsValidGenericType;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // A second Instantiate without ClearInstance throws, as in the comparison nodes.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T>();
        TypedNodeInstance = instance;
        // Here N is the method's type parameter, not the input field, so this is a cast to the
        // caller's requested type.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binding accepts only ValueInc<T> with the same T; anything else throws below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueInc<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Only one input is added, so the offset used in GetInputInternal is 1, not 2.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // After the base step, index 0 is the only match; for k base inputs, asking for k returns N
    // and asking for k+1 returns null with index reduced by one.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0:
            return N;
            default:
            {
                // Subtracts one, the number of inputs this class adds, to keep the index relative
                // for any subclass.
                index -= 1; return null;
            }
        }
    }

    #line 7
    public override bool? OverrideOverviewMode => true;

    // Display label for the increment node.
    public override string NodeName => "+1";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created after base initialisation, matching its sync index of 3.
        N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // Only four sync members exist here, so index 4, which is valid on the two-input nodes, throws
    // on this one.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return N;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}

// Wrapper for the runtime ValueLessOrEqual<T> node, labelled "≤", two T inputs and a bool result.
// Its older names use "SmallerOrEqual" while the grouping string uses "LessOrEqual", so the old
// names listed here must be kept for those mappings to apply.
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Uint", new System.Type[] { typeof(uint) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Ulong", new System.Type[] { typeof(ulong) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Int", new System.Type[] { typeof(int) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Long", new System.Type[] { typeof(long) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Float", new System.Type[] { typeof(float) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Double", new System.Type[] { typeof(double) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Decimal", new System.Type[] { typeof(decimal) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_DateTime", new System.Type[] { typeof(System.DateTime) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_TimeSpan", new System.Type[] { typeof(System.TimeSpan) })]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.LessOrEqual")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
#line 8
public partial class ValueLessOrEqual<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> where T : unmanaged
{
    #line 16
    // Left operand of the comparison.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
    #line 24
    // Right operand of the comparison.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T>);

    // Valid type arguments come from the runtime node, so the nine old mappings above only help if
    // the runtime node accepts those types.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T>.IsValidGenericType;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // Guards against replacing an existing runtime node by accident; AssociateInstanceInternal
        // has no such guard.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Exact-type match against ValueLessOrEqual<T>; a node of another operator or another T
        // throws.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessOrEqual<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Adds A and B after the base inputs.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Same two-step lookup as the other comparisons: base first, then A at relative 0 and B at
    // relative 1.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
            {
                // Leaves the index reduced by this class's two inputs when nothing matched.
                index -= 2; return null;
            }
        }
    }

    #line 7
    public override bool? OverrideOverviewMode => true;

    // Display label for this comparison.
    public override string NodeName => "≤";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both references are created here and nowhere else, so reading A or B before
        // initialisation gives null.
        A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // Sync numbering here follows the other two-input nodes: 0 to 2 inherited, 3 for A, 4 for B.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}

// Wrapper for the runtime ValueLessThan<T> node, labelled "<", with two T inputs and a bool
// result; its OldTypeSpecialization attributes map the older LessThan per-type names onto the same
// nine types.
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Uint", new System.Type[] { typeof(uint) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Ulong", new System.Type[] { typeof(ulong) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Int", new System.Type[] { typeof(int) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Long", new System.Type[] { typeof(long) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Float", new System.Type[] { typeof(float) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Double", new System.Type[] { typeof(double) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_Decimal", new System.Type[] { typeof(decimal) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_DateTime", new System.Type[] { typeof(System.DateTime) })]
#line 7
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.LessThan_TimeSpan", new System.Type[] { typeof(System.TimeSpan) })]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.LessThan")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public partial class ValueLessThan<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool> where T : unmanaged
{
    #line 16
    // Left operand.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
    #line 24
    // Right operand.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T>);

    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T>.IsValidGenericType;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // Throws when a runtime node is already bound.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T>();
        TypedNodeInstance = instance;
        // A mismatched N yields null while the new node stays stored.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only ValueLessThan<T> with the same T.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueLessThan<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Two inputs beyond the base count.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // For k base inputs, k returns A, k+1 returns B, and k+2 returns null with index left at 0 for
    // a subclass.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
            {
                index -= 2; return null;
            }
        }
    }

    #line 7
    public override bool? OverrideOverviewMode => true;

    // Display label for the strict less-than node.
    public override string NodeName => "<";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created in the same order as their sync indices, A before B.
        A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // Out-of-range indices throw rather than returning null.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}

// Wrapper for the runtime ValueMod<T> node, labelled "%", whose two inputs and result all share
// type T; it has the same FeatureUpgradeReplacement attribute as ValueInc and no
// OldTypeSpecialization mappings.
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
#line 7
[GenericTypes(GenericTypesAttribute.Group.Simple)]
#line 7
[Grouping("Core.Operators.Mod")]
#line 7
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
#line 8
public partial class ValueMod<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
    #line 16
    // Left operand of the modulo.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
    #line 24
    // Right operand of the modulo.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T>);

    // Valid type arguments are decided by the runtime ValueMod<T>.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T>.IsValidGenericType;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N? Instantiate<N>() where N : class
    {
        // One runtime node per component until ClearInstance.
        if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Binding succeeds only for ValueMod<T> with the same T.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueMod<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Two inputs beyond the base count, matching the two cases below.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Same index walk as the comparison nodes: base first, then A and B, then a decrement of two
    // on a miss.
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
            {
                index -= 2; return null;
            }
        }
    }

    #line 7
    public override bool? OverrideOverviewMode => true;

    // Display label for the modulo node.
    public override string NodeName => "%";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Base members first, then A and B in sync-index order.
        A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
        B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
    }

    // Sync indices 3 and 4 are A and B after the three inherited members, and every other index
    // throws.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

}
