/*
 * Defines data-model wrappers for method proxy nodes that invoke an Action of six to eight
 * arguments, one wrapper per argument layout. Each wrapper keeps one synced reference per
 * argument. The reference points at a value output when that type parameter is unmanaged and at an
 * object output otherwise, and it is exposed as a node input after the base class's own inputs. A
 * wrapper holds at most one runtime node of the matching type from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace: Instantiate creates it, AssociateInstanceInternal
 * binds an existing one, and ClearInstance drops it so either can run again. GetSyncMember maps
 * fixed indexes to the base members first and then to the argument references.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps an Action of seven arguments in which positions 1, 2, 4 and 6 are unmanaged and take value
/// outputs, while positions 0, 3 and 5 take object outputs. The where clauses and the output
/// interface of each field follow the same split, so changing one means changing the other.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Argument references in delegate order. Arg0 is input 0 after the base inputs and sync member
    /// 5, and each later field is one step further in both.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// The global:: prefix is needed because, inside this wrapper's namespace, the bare
    /// FrooxEngine.ProtoFlux.CoreNodes path would resolve to this wrapper class rather than to the
    /// runtime node class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>
    /// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    /// ClearInstance. NodeInstance returns the same object typed as INode.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed per wrapper, so ClearInstance must run before a second
        // Instantiate.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        // If N is not a type the node converts to, the caller gets null, but TypedNodeInstance is
        // already set, so a later call still throws.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The check is on the exact generic type with the same type arguments. On a mismatch it
        // throws without touching the instance already held.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// This count must stay equal to the number of cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class sees the index first. When it returns null, the switch treats the index
        // it left as 0 for Arg0. For example, a remaining index of 3 returns Arg3.
        if (base.GetInputInternal(ref index) is { } value) return value;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
        }
        // An index past this class's seven inputs returns null, with the index reduced by seven.
        // For example, a remaining index of 9 leaves 2 for any caller that continues the search.
        index -= 7;
        return null;
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Default constructor. Not intended for manual use.
    /// </summary>
    public SyncMethodProxy_0029()
    {
    }

    /// <summary>
    /// The base members are created first, then one fresh reference per argument. Until this runs,
    /// the Arg fields are null.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    /// <summary>
    /// Indexes 0 to 4 are the inherited members, and arguments start at 5, so index 11 is Arg6. Any
    /// other index throws ArgumentOutOfRangeException. Reordering these entries changes which
    /// member each index names.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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

    /// <summary>
    /// Static factory that returns a new wrapper through the parameterless constructor.
    /// </summary>
    public static SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Same layout as the seven-argument wrapper above, plus an eighth unmanaged argument T7 that takes
/// a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T1 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// Names the eight-argument runtime node class, qualified with global:: so it does not resolve
    /// to this wrapper.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws when a node is already held, so each wrapper creates at most one runtime node
        // until ClearInstance resets it.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the eight-argument node with identical type arguments. A node of the
        // seven-argument class fails this test and throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight more inputs than the base class, matching cases 0 to 7 below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The index is relative to this class only after the base call returns null, so case 0 is
        // the first argument, not the first input overall.
        if (base.GetInputInternal(ref index) is { } value) return value;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
        }
        // A miss here consumes all eight slots. For example, a remaining index of 8 becomes 0 for
        // any further lookup.
        index -= 8;
        return null;
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Default constructor. Not intended for manual use.
    /// </summary>
    public SyncMethodProxy_0029()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Arg7 is created last, after the seven references shared in layout with the
        // seven-argument wrapper.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Arguments occupy indexes 5 to 12, so Arg7 is index 12, and 13 or above throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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

    public static SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0029<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}

/// <summary>
/// Wraps an Action of six arguments whose unmanaged positions are 0, 2 and 4 and whose object
/// positions are 1, 3 and 5. This is the reverse of the pattern used by the SyncMethodProxy_0029
/// wrappers, where position 0 is an object.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
{
    /// <summary>
    /// Arg0 here is a value output, unlike Arg0 in the SyncMethodProxy_0029 wrappers, because T0 is
    /// constrained to unmanaged.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <summary>
    /// Uses the global:: prefix because the bare path would resolve to this wrapper's own class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A held node blocks re-creation, and ClearInstance is the only member shown that resets
        // it.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds a node that was created elsewhere. Any other node type, or a null node, fails the
        // pattern test and throws ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six inputs beyond the base class, matching the six argument fields.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inputs the base class claims are returned unchanged. Otherwise the remaining index
        // selects among Arg0 to Arg5.
        if (base.GetInputInternal(ref index) is { } value) return value;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
        }
        // On a miss, six is subtracted. For example, a remaining index of 7 returns null and
        // leaves 1.
        index -= 6;
        return null;
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Default constructor. Not intended for manual use.
    /// </summary>
    public SyncMethodProxy_002A()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base initialization runs before the argument references are assigned.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    }

    /// <summary>
    /// Sync members 5 to 10 are the arguments, so the highest valid index is 10.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a wrapper with no runtime node attached. Instantiate or AssociateInstanceInternal
    /// must follow before NodeInstance is non-null.
    /// </summary>
    public static SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5> __New()
    {
        return new SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5>();
    }
}

/// <summary>
/// Seven-argument form of the SyncMethodProxy_002A layout: value outputs at even positions 0 to 6
/// and object outputs at 1, 3 and 5.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// Points at the runtime node with the same seven type arguments.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against replacing a node that is already held. ClearInstance must run first.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The previous TypedNodeInstance is overwritten only when the type test passes.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs beyond the base class, so Arg6 is the last local input.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Defers to the base class first. A null result means the index now counts from Arg0.
        if (base.GetInputInternal(ref index) is { } value) return value;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
        }
        // A remaining index of 10 returns null and becomes 3 after this subtraction.
        index -= 7;
        return null;
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Default constructor. Not intended for manual use.
    /// </summary>
    public SyncMethodProxy_002A()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Each argument gets a fresh reference of the output kind its type constraint calls for.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    /// <summary>
    /// Index 11 is Arg6, and 12 or above throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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

    /// <summary>
    /// Returns a new, unbound wrapper.
    /// </summary>
    public static SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6>();
    }
}

/// <summary>
/// Eight-argument form of the SyncMethodProxy_002A layout. T7 is unmanaged as well, so the last two
/// arguments both take value outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// The global:: prefix keeps this on the runtime node class with eight type arguments.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than replacing the held node, so repeated calls without ClearInstance
        // fail.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Requires the exact eight-argument node type. Other node types throw, and the current
        // binding is kept.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> instance)
            TypedNodeInstance = instance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight inputs beyond the base class. This must match the eight cases below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Only indexes the base class does not claim reach the switch, counted from Arg0.
        if (base.GetInputInternal(ref index) is { } value) return value;
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
        }
        // A miss consumes eight slots. For example, a remaining index of 11 returns null and
        // leaves 3.
        index -= 8;
        return null;
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Default constructor. Not intended for manual use.
    /// </summary>
    public SyncMethodProxy_002A()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members first, then Arg0 to Arg7 in delegate order.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// The base members fill 0 to 4 and the arguments fill 5 to 12. Anything outside 0 to 12 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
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

    /// <summary>
    /// Returns a new wrapper with no runtime node attached.
    /// </summary>
    public static SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_002A<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
