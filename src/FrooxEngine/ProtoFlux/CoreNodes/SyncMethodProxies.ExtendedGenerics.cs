/*
 * Wraps an eight-argument function that returns an unmanaged TResult as a graph node proxy. There
 * are four variants, and they differ only in which arguments are wired through value outputs and
 * which through object outputs. Each proxy holds at most one typed node instance: Instantiate
 * creates it, AssociateInstanceInternal attaches it, and ClearInstance drops it. Inputs and
 * outputs are found by a flat index that is passed by reference. The base class is asked first,
 * and only what is left is matched against the eight argument references and the single Result
 * output. GetSyncMember lists the inherited members, then the arguments, then Result, in one fixed
 * order.
 */
using FrooxEngine;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments whose type parameter is constrained to unmanaged (T0–T3, T5, T6) are read through
/// value outputs, while T4 and T7 have no constraint and are read through object outputs. The same
/// pairing of constraint and output kind holds in the three variants below.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CoreValuesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    // Names the node class of the same name in the global FrooxEngine.ProtoFlux.CoreNodes
    // namespace, which is not this proxy, because this proxy lives in
    // FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes. The global:: prefix is what keeps the two
    // apart.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    // This is the one node this proxy stands for. It is null until Instantiate or
    // AssociateInstanceInternal sets it, and null again after ClearInstance. The setter is
    // private, so only those methods change it.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    // Exposes the same instance through the untyped INode interface, so it is null exactly when
    // TypedNodeInstance is null.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Creates the node at most once per proxy, and a second call without ClearInstance in between
    // throws. The instance is stored before the cast to N, so if the node does not convert to N,
    // the caller gets null while TypedNodeInstance still holds the new node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    // Attaches an existing node instead of creating one. A node of another type fails the pattern
    // test and raises ArgumentException, as does null, and the previous instance is left in place.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }
    // Forgets the instance so that Instantiate may be called again; the node object itself is not
    // touched here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Each argument reference points at another node's output that supplies one parameter of the
    // wrapped function, in parameter order.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    // Carries the function's return value; it is a value output, in line with TResult being
    // constrained to unmanaged.
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // Both counts add to what the base class reports: eight for Arg0–Arg7 and one for Result. They
    // must stay in step with the switch in GetInputInternal and the single slot in
    // GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Resolves a flat input index. The base class is given the index first, and only if it returns
    // nothing are the eight argument slots matched against what is left in index. For example, if
    // 3 remains, Arg3 is returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) {
            return baseInput;
        }
        switch (index) { case 0: return this.Arg0; case 1: return this.Arg1; case 2: return this.Arg2; case 3: return this.Arg3; case 4: return this.Arg4; case 5: return this.Arg5; case 6: return this.Arg6; case 7: return this.Arg7; }
        // Subtracting the eight slots owned here leaves the index counted from past them. For
        // example, a remaining 10 becomes 2 and null is returned.
        index -= 8;
        return null;
    }
    // Uses the same scheme for outputs, but with a single slot. A remaining 0 yields Result;
    // anything else is lowered by one (4 becomes 3) and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput) {
            return baseOutput;
        }
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }
    // This display name is shared by all four variants.
    public override string NodeName => "Function Proxy";
    // The fields stay null after construction; InitializeSyncMembers is what creates them.
    public SyncValueFunctionProxy_0090()
    {
    }
    // Creates the base members first, then each argument reference and the Result output. Until
    // this runs, the fields read by GetInputInternal, GetOutputInternal and GetSyncMember are
    // null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Maps a member index to a sync member in one fixed order. Indexes 0–4 are the inherited
    // persistent, updateOrder, EnabledField, Next and Method; 5–12 are Arg0–Arg7; and 13 is
    // Result. Any other index, including negatives and 14, throws ArgumentOutOfRangeException.
    // Inserting or reordering a member shifts the index of every member after it.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    // Static factory that returns a new, uninstantiated proxy through the public constructor.
    public static SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0090<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Differs from the variant above only in Arg0. T0 carries no unmanaged constraint here, so that
/// argument is read through an object output, while T4 and T7 remain object outputs as before.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CoreValuesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    // Refers to the node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace with the
    // same type arguments as this proxy.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Follows the same once-only rule: it throws while an instance is held, and otherwise stores
    // the new node before casting it to N.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    // Only a node of the matching type is kept; null or any other node throws ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Arg0 is the only field whose output kind differs from the previous class.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    // Index resolution is unchanged: base slots first, then eight argument slots, and otherwise
    // the index is lowered by eight and null is returned.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) {
            return baseInput;
        }
        switch (index) { case 0: return this.Arg0; case 1: return this.Arg1; case 2: return this.Arg2; case 3: return this.Arg3; case 4: return this.Arg4; case 5: return this.Arg5; case 6: return this.Arg6; case 7: return this.Arg7; }
        index -= 8;
        return null;
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput) {
            return baseOutput;
        }
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_0091()
    {
    }
    // Arg0 is created as an object-output reference, matching its field type.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // The member order matches the class above, so index 5 is Arg0 here as well even though its
    // output kind changed.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    // Returns a new proxy; the node itself still has to be made by Instantiate.
    public static SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0091<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Here T0 is constrained to unmanaged again and T1 loses the constraint. As a result, Arg1 rather
/// than Arg0 is read through an object output, alongside Arg4 and Arg7.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CoreValuesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // A held instance blocks a new one until ClearInstance is called.
        if (TypedNodeInstance != null) {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    // This is an object output because T1 is unconstrained in this variant.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    // The counts do not depend on which arguments are object outputs: there are still eight inputs
    // and one output above the base.
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) {
            return baseInput;
        }
        switch (index) { case 0: return this.Arg0; case 1: return this.Arg1; case 2: return this.Arg2; case 3: return this.Arg3; case 4: return this.Arg4; case 5: return this.Arg5; case 6: return this.Arg6; case 7: return this.Arg7; }
        index -= 8;
        return null;
    }
    // A remaining output index of 0 is Result; a remaining 1 becomes 0 and null is returned.
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput) {
            return baseOutput;
        }
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_0092()
    {
    }
    protected override void InitializeSyncMembers()
    {
        // The base sync members are created before this class's own members.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    // Index 6 maps to Arg1, which is the object-output argument that is new in this variant.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            default: throw new ArgumentOutOfRangeException();
        }
    }
    public static SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0092<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}

/// <summary>
/// Neither T0 nor T1 is constrained here, so Arg0, Arg1, Arg4 and Arg7 use object outputs and the
/// other four use value outputs. This gives four object outputs, the most of the four variants.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.CoreValuesAndObjects)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    // Null whenever TypedNodeInstance is null.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }
    // After this call, both TypedNodeInstance and NodeInstance are null.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Arg0 and Arg1 both take object outputs in this variant.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
    public override int NodeInputCount => base.NodeInputCount + 8;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef baseInput) {
            return baseInput;
        }
        // A remaining 0–7 picks an argument in declaration order, whether it is a value or an
        // object reference.
        switch (index) { case 0: return this.Arg0; case 1: return this.Arg1; case 2: return this.Arg2; case 3: return this.Arg3; case 4: return this.Arg4; case 5: return this.Arg5; case 6: return this.Arg6; case 7: return this.Arg7; }
        index -= 8;
        return null;
    }
    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput baseOutput) {
            return baseOutput;
        }
        if (index == 0) return this.Result;
        index -= 1;
        return null;
    }
    public override string NodeName => "Function Proxy";
    public SyncValueFunctionProxy_0093()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The object-output references for T0 and T1 are created in declaration order, like the
        // rest.
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index) {
            case 0: return this.persistent;
            case 1: return this.updateOrder;
            case 2: return this.EnabledField;
            case 3: return this.Next;
            case 4: return this.Method;
            case 5: return this.Arg0;
            case 6: return this.Arg1;
            case 7: return this.Arg2;
            case 8: return this.Arg3;
            case 9: return this.Arg4;
            case 10: return this.Arg5;
            case 11: return this.Arg6;
            case 12: return this.Arg7;
            case 13: return this.Result;
            // Indexes above 13 throw here too: each variant adds nine members after the five
            // inherited ones, giving fourteen in all.
            default: throw new ArgumentOutOfRangeException();
        }
    }
    // Factory returning a fresh proxy of this variant with no node instance yet.
    public static SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new SyncValueFunctionProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
