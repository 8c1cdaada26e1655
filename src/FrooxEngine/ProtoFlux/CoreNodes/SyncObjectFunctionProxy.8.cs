/*
 * Defines five generic ProtoFlux proxy components, each deriving from DataModelMethodProxy over a
 * Func of five to eight arguments and one result. They come in two families, _001B and _001C,
 * which differ in which argument positions are constrained to unmanaged types. Each argument is a
 * SyncRef to an upstream output: an INodeValueOutput where its type parameter is unmanaged, an
 * INodeObjectOutput otherwise, and the result is exposed through a NodeObjectOutput. A component
 * holds at most one node instance of the like-named type in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, created by Instantiate or attached by
 * AssociateInstanceInternal, and dropped by ClearInstance. Input and output lookups first let the
 * base class consume the index, then map what is left onto this class's own slots, and the sync
 * fields stay null until InitializeSyncMembers runs.
 */
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument proxy in which T2, T5 and T6 must be unmanaged, so exactly those three positions
/// are wired to value outputs and the other four to object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged {
    // Each ArgN is an input slot whose number is also its position in GetInputInternal; Arg0,
    // Arg1, Arg3 and Arg4 reference object outputs, while Arg2, Arg5 and Arg6 reference value
    // outputs, matching the unmanaged constraints on the class.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // The single output slot, carrying TResult as an object output whatever TResult is, since
    // TResult has no constraint.
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    // Names the type declared under the global FrooxEngine.ProtoFlux.CoreNodes namespace, which is
    // distinct from this class because this file's namespace is
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Hides the base member with a strongly typed one; it is null before Instantiate or
    // AssociateInstanceInternal and again after ClearInstance.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    // Returns null whenever no instance is held; the null-forgiving operator only silences the
    // nullable warning and adds no check.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    // Creates the node instance with its parameterless constructor and stores it before returning,
    // so a second call without ClearInstance in between throws. The as cast yields null, not an
    // exception, when the new node is not of type N.
    public override N Instantiate<N>() {
        // The pattern only tests for a non-null instance; the bound variable is not used.
        if (TypedNodeInstance is { } instance) throw new InvalidOperationException("Node has already been instantiated");
        var reference = TypedNodeInstance = new();
        return reference as N;
    }

    // Accepts an existing node only if it is exactly this generic instantiation of the
    // global-namespace type and otherwise throws ArgumentException. Unlike Instantiate, it
    // overwrites any instance already held.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    // Dropping the reference is what lets Instantiate succeed again on this component.
    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Seven argument inputs and one result output are added on top of whatever the base class
    // reports.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base lookup runs first and may consume the index. Once it returns null, index is read
    // relative to this class's slots: 0 gives Arg0 and 6 gives Arg6. A value of 9 falls to default
    // and leaves as 2, that is 9 minus the 7 slots counted here, for any further lookup.
    protected override ISyncRef? GetInputInternal(ref int index) {
        if (base.GetInputInternal(ref index) is { } input) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // Only misses adjust index; a hit returns with index unchanged.
            default: index -= 7; break;
        }
        return null;
    }

    // Same chaining as inputs with a single own slot: index 0 gives Result, and a miss such as 3
    // is reduced to 2 before null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_001B() { }

    // The base members are created first, then every argument and Result; until this runs these
    // fields are null and the lookups below would return null for them.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Result = new();
    }

    // Indices 0 to 4 return the inherited members, so this class's own members start at 5 in
    // declaration order and Result ends at 12.
    public override ISyncMember GetSyncMember(int index) {
        switch (index) {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            // Any index outside 0 to 12 throws instead of returning null, unlike the input and
            // output lookups.
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory that builds this proxy component itself, not the node instance, through the
    // public parameterless constructor.
    public static SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
        return new SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}

/// <summary>
/// Eight-argument variant of the _001B family: T2, T5, T6 and T7 are unmanaged, so the new Arg7 is
/// also a value input.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    // The extra value input that shifts every later count and index by one compared with the
    // seven-argument class.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // Same lifecycle as the other variants: null until set, replaced by AssociateInstanceInternal,
    // cleared by ClearInstance.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    // Throws if an instance is already held; otherwise the new node is stored before being cast to
    // N.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is { } instance) throw new InvalidOperationException("Node has already been instantiated");
        var reference = TypedNodeInstance = new();
        return reference as N;
    }

    // A node of a different arity or family fails the type test and raises ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Eight argument inputs here, so overall input positions reach base count plus 7.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // After the base lookup misses, 0 to 7 map to Arg0 to Arg7; for example 10 misses and leaves
    // as 2.
    protected override ISyncRef? GetInputInternal(ref int index) {
        if (base.GetInputInternal(ref index) is { } input) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default: index -= 8; break;
        }
        return null;
    }

    // One own output, so index 0 is Result and any other index drops by one.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_001B() { }

    // Arg7 must be created here along with the rest, or GetSyncMember index 12 and input slot 7
    // would hand back null.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Arg7 = new();
        Result = new();
    }

    // With eight arguments Result moves to index 13; the inherited members still occupy 0 to 4.
    public override ISyncMember GetSyncMember(int index) {
        switch (index) {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            case 13: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Parameterless factory for this eight-argument proxy component.
    public static SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
        return new SyncObjectFunctionProxy_001B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Five-argument proxy of the _001C family: only T0 and T1 are unmanaged, so the first two inputs
/// are value outputs and Arg2 to Arg4 are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged {
    // Arg0 and Arg1 read value outputs; Arg2, Arg3 and Arg4 read object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>);
    // Strongly typed instance of the global-namespace _001C node with five arguments; null when
    // none is held.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    // Same one-instance rule: call ClearInstance before instantiating again.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is { } instance) throw new InvalidOperationException("Node has already been instantiated");
        var reference = TypedNodeInstance = new();
        return reference as N;
    }

    // Only the five-argument _001C node type is accepted here.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Five argument inputs plus the base count; one result output plus the base count.
    public override int NodeInputCount => base.NodeInputCount + 5;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Own slots are 0 to 4; a missed index such as 6 leaves reduced by 5 to 1.
    protected override ISyncRef? GetInputInternal(ref int index) {
        if (base.GetInputInternal(ref index) is { } input) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default: index -= 5; break;
        }
        return null;
    }

    // Index 0 is Result; a miss lowers index by one before returning null.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_001C() { }

    // Base members first, then the five arguments and Result, in the same order GetSyncMember
    // lists them.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Result = new();
    }

    // Five arguments put Result at index 10, right after Arg4 at 9.
    public override ISyncMember GetSyncMember(int index) {
        switch (index) {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for the five-argument _001C proxy component.
    public static SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult> __New() {
        return new SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, TResult>();
    }
}

/// <summary>
/// Six-argument _001C variant: T0, T1 and T5 are unmanaged, so Arg5 is added as a value input after
/// the three object inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    // Value input for the unmanaged T5, positioned after the object inputs Arg2 to Arg4.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>);
    // Holds the six-argument _001C node instance; null before it is created or associated and
    // after ClearInstance.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    // A second call while an instance is held throws InvalidOperationException.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is { } instance) throw new InvalidOperationException("Node has already been instantiated");
        var reference = TypedNodeInstance = new();
        return reference as N;
    }

    // Rejects any node not of the six-argument _001C type.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Six argument inputs and one result output on top of the base counts.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Own slots run 0 to 5; for example 8 misses and leaves as 2, since 6 slots are counted here.
    protected override ISyncRef? GetInputInternal(ref int index) {
        if (base.GetInputInternal(ref index) is { } input) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default: index -= 6; break;
        }
        return null;
    }

    // Single own output: 0 returns Result, any other index is lowered by one.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_001C() { }

    // Arg5 is created here too, so all six inputs and Result are non-null once this returns.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Result = new();
    }

    // Result sits at 11 here, one past the five-argument variant, because Arg5 takes index 10.
    public override ISyncMember GetSyncMember(int index) {
        switch (index) {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for the six-argument _001C proxy component.
    public static SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult> __New() {
        return new SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Seven-argument _001C variant: T0, T1, T5 and T6 are unmanaged, so value inputs sit at both ends
/// and object inputs in the middle.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Tuple)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged {
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    // Arg6 is the second trailing value input, matching the unmanaged T6.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>);
    // Holds the seven-argument _001C node instance, distinct from the seven-argument _001B node
    // despite the equal count of type parameters.
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance!;

    // Creates and stores the instance, or throws if one is already held.
    public override N Instantiate<N>() {
        if (TypedNodeInstance is { } instance) throw new InvalidOperationException("Node has already been instantiated");
        var reference = TypedNodeInstance = new();
        return reference as N;
    }

    // A seven-argument _001B node fails this type test even though its arity matches.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> instance) TypedNodeInstance = instance;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance() {
        TypedNodeInstance = null;
    }

    // Seven argument inputs plus one result output, the same counts as the seven-argument _001B
    // class.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Own slots 0 to 6 map to Arg0 to Arg6; for example 7 misses and leaves as 0, passing past
    // this class's slots.
    protected override ISyncRef? GetInputInternal(ref int index) {
        if (base.GetInputInternal(ref index) is { } input) return input;
        switch (index) {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default: index -= 7; break;
        }
        return null;
    }

    // Index 0 gives Result; otherwise index drops by one and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
        if (base.GetOutputInternal(ref index) is { } output) return output;
        if (index == 0) return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncObjectFunctionProxy_001C() { }

    // Every argument and Result is created after the base members, so none of them is read before
    // it exists.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Result = new();
    }

    // Same index layout as the seven-argument _001B class: inherited members at 0 to 4, Arg0 to
    // Arg6 at 5 to 11, Result at 12.
    public override ISyncMember GetSyncMember(int index) {
        switch (index) {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for the seven-argument _001C proxy component.
    public static SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
        return new SyncObjectFunctionProxy_001C<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
