/*
 * Wraps six runtime nodes from the ProtoFlux Slots namespace as synchronized FrooxEngine node
 * classes of three kinds. OnPackageImported, OnPaste and OnSaving derive from a proxy void node
 * whose type argument is the nested Proxy of their runtime type, and each exposes one impulse,
 * Trigger, through NodeImpulseCount and GetImpulseInternal. RootSlot is an object function node
 * producing a Slot and declares no sync fields of its own, while SetChildIndex and SetParent are
 * breakable action flow nodes whose SyncRef inputs follow the base inputs in GetInputInternal.
 * Every class keeps at most one runtime instance in TypedNodeInstance, created by Instantiate,
 * bound by AssociateInstanceInternal and dropped by ClearInstance, and maps fixed indices to sync
 * members in GetSyncMember.
 */
using FrooxEngine;
using FrooxEngine.FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

#pragma warning disable CS0618

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

/// <summary>
/// Event-category wrapper with no inputs and one impulse reference; its base type argument is the
/// Proxy nested in the runtime OnPackageImported type.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Events" })]
public class OnPackageImported : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported.Proxy>
{
    // Reference to the node operation this node's impulse leads to; created in
    // InitializeSyncMembers.
    public readonly global::FrooxEngine.SyncRef<ISyncNodeOperation> Trigger;

    override public Type NodeType
    {
        get
        {
            // Reports the runtime ProtoFlux type, which differs from this wrapper's own type of
            // the same name.
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported);
        }
    }

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        // Throws on a second call unless ClearInstance ran in between.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported();
        TypedNodeInstance = node;
        // TypedNodeInstance is set before the cast, so it holds the node even when the as cast to
        // N yields null.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts the runtime OnPackageImported type or a type derived from it; any other INode
        // throws ArgumentException and keeps the current instance.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPackageImported));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds one impulse to whatever count the base declares.
    public override int NodeImpulseCount => base.NodeImpulseCount + 1;

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        // Base impulses are looked up first; only when the base returns null is index matched
        // against Trigger at 0.
        var result = base.GetImpulseInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Trigger;
            default:
                // Past Trigger, one is subtracted so the remaining index counts beyond this
                // class's impulses; for example a remaining 2 becomes 1 and null is returned.
                index -= 1;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Trigger is readonly, so Unsafe.AsRef supplies a writable reference for this assignment
        // after the base members are set up.
        Unsafe.AsRef(in Trigger) = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
    }

    // Indices 0 to 2 are the inherited members and 3 is Trigger; there is no Next here, unlike the
    // flow nodes in this file, so index 3 means a different member across these classes.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Trigger,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new OnPackageImported node.
    /// </summary>
    public static OnPackageImported __New()
    {
        var node = new OnPackageImported();
        return node;
    }
}

/// <summary>
/// Same shape as OnPackageImported, differing only in the runtime type and the nested Proxy used as
/// the base type argument.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Events" })]
public class OnPaste : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste.Proxy>
{
    public readonly global::FrooxEngine.SyncRef<ISyncNodeOperation> Trigger;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnPaste));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One impulse past the base count, answered by GetImpulseInternal at 0 with Trigger.
    public override int NodeImpulseCount => base.NodeImpulseCount + 1;

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        var result = base.GetImpulseInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Trigger;
            default:
                index -= 1;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Unsafe.AsRef(in Trigger) = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
    }

    // Four members only: the three inherited ones and Trigger at 3; 4 and above throw.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Trigger,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new OnPaste node.
    /// </summary>
    public static OnPaste __New()
    {
        var node = new OnPaste();
        return node;
    }
}

/// <summary>
/// Same shape as OnPackageImported and OnPaste, bound to the runtime OnSaving type and its nested
/// Proxy.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Events" })]
public class OnSaving : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyVoidNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving.Proxy>
{
    public readonly global::FrooxEngine.SyncRef<ISyncNodeOperation> Trigger;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.OnSaving));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeImpulseCount => base.NodeImpulseCount + 1;

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        // Same lookup as the other event wrappers: base impulses first, then Trigger at 0,
        // otherwise subtract 1 and return null.
        var result = base.GetImpulseInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Trigger;
            default:
                index -= 1;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Unsafe.AsRef(in Trigger) = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
    }

    // Trigger is member 3; any index outside 0 to 3 throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Trigger,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new OnSaving node.
    /// </summary>
    public static OnSaving __New()
    {
        var node = new OnSaving();
        return node;
    }
}

/// <summary>
/// Function node whose result type is Slot; it declares no inputs or impulses of its own, so it
/// overrides neither the input nor the impulse lookups.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class RootSlot : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.Slot>
{
    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.RootSlot);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.RootSlot TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.RootSlot();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the runtime RootSlot type or a type derived from it is accepted; anything else
        // throws ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.RootSlot typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.RootSlot));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Only the base members are set up, as this class adds no sync fields.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Three members, persistent, updateOrder and EnabledField; index 3 or above throws, as does
    // any negative index.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new RootSlot node.
    /// </summary>
    public static RootSlot __New()
    {
        var node = new RootSlot();
        return node;
    }
}

/// <summary>
/// Breakable action flow wrapper with a slot input and an int Index input, paired with the runtime
/// SetChildIndex node.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class SetChildIndex : ActionBreakableFlowNode<FrooxEngineContext>
{
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;
    // Value input of int, so it connects to value outputs rather than object outputs like
    // Instance.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<int>> Index;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetChildIndex);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetChildIndex TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetChildIndex();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetChildIndex typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetChildIndex));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs past the base count, returned by GetInputInternal as Instance at 0 and Index at 1
    // once the base returns null.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Instance;
            case 1:
                return Index;
            default:
                // A remaining index of 4 becomes 2 after subtracting this class's two inputs, and
                // null is returned.
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Unsafe.AsRef(in Instance) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Unsafe.AsRef(in Index) = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
    }

    // Index is member 5, after the four inherited members, Next at 3 included, and Instance at 4.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Instance,
        5 => Index,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new SetChildIndex node.
    /// <br />
    /// **Index** - The child index specified.
    /// </summary>
    public static SetChildIndex __New()
    {
        var node = new SetChildIndex();
        return node;
    }
}

/// <summary>
/// Breakable action flow wrapper with three inputs: a slot, a second slot named as the new parent,
/// and a bool flag.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class SetParent : ActionBreakableFlowNode<FrooxEngineContext>
{
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;
    // Same reference type as Instance, so both accept slot outputs; only their positions, 0 and 1
    // in GetInputInternal and 4 and 5 in GetSyncMember, tell them apart.
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> NewParent;
    // Third input, at position 2 in GetInputInternal and member index 6.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<bool>> PreserveGlobalPosition;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetParent);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetParent TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetParent();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetParent typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetParent));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three inputs are added, one more than the other flow wrappers in this file, so the default
    // branch below subtracts 3.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Instance;
            case 1:
                return NewParent;
            case 2:
                return PreserveGlobalPosition;
            default:
                // For example a remaining index of 3 falls past PreserveGlobalPosition at 2 and
                // becomes 0, with null returned.
                index -= 3;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // All three readonly fields get new SyncRef objects through Unsafe.AsRef after the base
        // members.
        Unsafe.AsRef(in Instance) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Unsafe.AsRef(in NewParent) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Unsafe.AsRef(in PreserveGlobalPosition) = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
    }

    // Seven members: inherited 0 to 3, then Instance, NewParent and PreserveGlobalPosition at 4 to
    // 6; an added input needs matching entries here, in NodeInputCount and in GetInputInternal.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Instance,
        5 => NewParent,
        6 => PreserveGlobalPosition,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new SetParent node.
    /// <br />
    /// Allows you to change the parent of a slot.
    /// Preserve Global Position - If true, global position will be preserved (slot won't teleport in space)
    /// </summary>
    public static SetParent __New()
    {
        var node = new SetParent();
        return node;
    }
}
