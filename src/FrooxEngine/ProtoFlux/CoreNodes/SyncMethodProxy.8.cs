/*
 * Defines five data-model wrappers for runtime method-proxy nodes over Action delegates of seven
 * or eight parameters. Each one pairs a SyncRef per delegate argument with a separately created
 * node object of the same name in the global FrooxEngine.ProtoFlux.CoreNodes namespace. Unmanaged
 * parameters are wired from INodeValueOutput sources and unconstrained ones from INodeObjectOutput
 * sources, so the constraints decide which output kind each argument slot accepts.
 * InitializeSyncMembers must run first, because the Arg fields stay null until then. A runtime
 * node is then built by Instantiate or bound by AssociateInstanceInternal and dropped by
 * ClearInstance, while GetInputInternal and GetSyncMember expose the Arg slots by index after the
 * inherited members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps the eight-argument runtime node: T0, T1, T2, T4, T5 and T7 must be unmanaged and take
/// value outputs, while T3 and T6 are unconstrained and take object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ActionMethods)]
public class SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
{
    // Each Arg field holds a synchronized reference to the node output that feeds the argument at
    // the same position; this one is a value output because T0 is unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    // Object output, matching T3 having no unmanaged constraint; the output interface of each slot
    // follows the constraint on its type parameter.
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    // Reports the runtime node type this wrapper stands for, a class with the same name and type
    // arguments in the global FrooxEngine.ProtoFlux.CoreNodes namespace, not in this file's nested
    // namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7>);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance; only this class can assign it.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Adds the eight Arg slots to the base count; this number has to stay equal to the cases
    // GetInputInternal answers, or indices past the base inputs would point at missing or extra
    // inputs.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override string NodeName => "Method Proxy";

    // Creates the runtime node at most once per held instance: a second call while an instance is
    // held throws, so ClearInstance has to run before instantiating again.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7>();
        // The instance is recorded before the cast, so it stays held even when N is a type the
        // node does not convert to and the as-cast returns null.
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Binds an existing runtime node instead of creating one; a node of any other type, including
    // another arity, or a null node ends in an ArgumentException and leaves the current instance
    // unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    // Only forgets the reference; the node object itself is not touched, and a later Instantiate
    // is allowed again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Resolves a flat input index by asking the base first; an input found by the base wins,
    // otherwise the index, now counted from this class's first slot, selects an Arg slot.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // For example, an index of 3 reaching this switch returns Arg3.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // Out of range for this class: the index loses this class's eight slots before
                // null is returned, so the caller receives the part beyond them; an index of 10
                // here becomes 2.
                index -= 8;
                return null;
        }
    }

    // Allocates the synchronized references that the index lookups return; before this runs every
    // Arg field is null.
    protected override void InitializeSyncMembers()
    {
        // Base initialization runs first, so the inherited members listed at the start of
        // GetSyncMember exist before the Arg references that follow them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Maps a fixed member index to a field: 0 to 4 are the inherited members and 5 to 12 are Arg0
    // to Arg7, so index 8 yields Arg3; any other value, negatives included, throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}


/// <summary>
/// Seven-argument variant whose T0, T3 and T6 are unconstrained and take object outputs, while T1,
/// T2, T4 and T5 are unmanaged and take value outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ActionMethods)]
public class SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    // Arg0 is an object output here, unlike the first wrapper, because T0 carries no unmanaged
    // constraint.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Seven Arg slots, one fewer than the eight-argument wrappers, and this count must match the
    // seven cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override string NodeName => "Method Proxy";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Same lookup as the eight-argument wrapper but limited to slots 0 to 6; an index of 6 left
    // after the base returns null resolves to Arg6.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Subtracts seven before returning null, so an index of 9 leaves 2 for the caller.
                index -= 7;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    // Members 5 to 11 are Arg0 to Arg6; index 12 has no slot in this class and throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}


/// <summary>
/// Eight-argument form of the previous class under the same name, told apart by arity: it adds an
/// unmanaged T7 with a value output, giving Arg7 at input 7 and member 12.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ActionMethods)]
public class SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Eight slots: the seven shared with the seven-argument variant plus Arg7.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override string NodeName => "Method Proxy";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // As in the other wrappers, the runtime node is created here only when no instance is
        // held.
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index 7 now resolves to Arg7, whereas the seven-argument variant sends it to the default
        // case.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // An index of 8 here becomes 0 and null is returned.
                index -= 8;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Same layout as the first class: members 5 to 12 map to Arg0 to Arg7, so index 12 yields
    // Arg7.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}


/// <summary>
/// Seven-argument variant with object outputs for the unconstrained T1, T3 and T6 and value outputs
/// for the unmanaged T0, T2, T4 and T5.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ActionMethods)]
public class SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Seven slots, kept in step with cases 0 to 6 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override string NodeName => "Method Proxy";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test includes all seven type arguments, so a node of the same name with other
        // type arguments is rejected.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Base inputs are tried first; when the base returns null, an index of 1 resolves to Arg1, an
    // object-output reference in this class.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                // Any index of 7 or more loses seven here, so 7 becomes 0 for the caller.
                index -= 7;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        // Arg1 is an object output in this variant because T1 has no unmanaged constraint.
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    // Members 5 to 11 map to Arg0 to Arg6; index 13, like any negative value, throws.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}


/// <summary>
/// Eight-argument form of the previous variant: the same slot types plus an unmanaged T7 fed from a
/// value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ActionMethods)]
public class SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Eight slots, matching cases 0 to 7 of GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override string NodeName => "Method Proxy";

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the eight-argument node; the seven-argument node of the same name fails
        // this test and throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_004A<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // As in the other eight-argument wrappers, a null from the base leaves an index counted from
    // this class's first slot; index 5 returns Arg5.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // Subtracting eight keeps the count consistent for the caller: an index of 11
                // becomes 3 and null is returned.
                index -= 8;
                return null;
        }
    }

    // Must run before any lookup, since GetInputInternal and GetSyncMember hand out these fields
    // directly.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Members 0 to 4 are inherited and 5 to 12 are Arg0 to Arg7; a value such as 13 throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Arg7,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
