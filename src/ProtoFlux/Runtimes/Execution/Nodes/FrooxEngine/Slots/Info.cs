/*
 * Wraps three runtime flow nodes from the ProtoFlux Slots namespace as synchronized FrooxEngine
 * node classes, each a breakable action flow node whose inputs refer to a slot and one further
 * value. Every class holds its inputs as readonly SyncRef fields, creates them in
 * InitializeSyncMembers, and exposes them twice: by input position through GetInputInternal after
 * the base class's inputs, and by sync-member position through GetSyncMember. A wrapper owns at
 * most one runtime node at a time: Instantiate creates it, AssociateInstanceInternal binds an
 * existing one, and ClearInstance releases it so Instantiate can run again. NodeType and
 * NodeInstance report that runtime node's type and object.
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
/// Takes a slot input and a bool input; its runtime counterpart is the ProtoFlux SetSlotActiveSelf
/// node reported by NodeType.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
public class SetSlotActiveSelf : ActionBreakableFlowNode<FrooxEngineContext>
{
    // Input reference to the node output that supplies the target slot; it is assigned in
    // InitializeSyncMembers, not in a constructor.
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Active;

    override public Type NodeType
    {
        get
        {
            // Reports the ProtoFlux runtime type, not the type of this wrapper class.
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotActiveSelf);
        }
    }

    // Holds the runtime node this wrapper created or bound; null until Instantiate or
    // AssociateInstanceInternal runs, and null again after ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotActiveSelf TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            // Exposes TypedNodeInstance through the general INode interface, so it is null
            // whenever TypedNodeInstance is.
            return TypedNodeInstance;
        }
    }

    public override N Instantiate<N>()
    {
        // A second call without ClearInstance in between throws, so one wrapper never owns two
        // runtime nodes.
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotActiveSelf();
        TypedNodeInstance = node;
        // The as cast yields null instead of throwing when the new node does not convert to N, but
        // TypedNodeInstance has already been set by then.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotActiveSelf typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        // The is pattern also accepts types derived from the runtime SetSlotActiveSelf; any other
        // node throws and leaves the held instance untouched.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotActiveSelf));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are looked up first; once the base returns null, the switch below treats
        // index as relative to this class's own inputs.
        var result = base.GetInputInternal(ref index);
        if (result is not null)
            return result;

        switch (index)
        {
            case 0:
                return Instance;
            case 1:
                return Active;
            default:
                // Past this class's two inputs, subtract them so a caller can keep counting; for
                // example a remaining index of 5 becomes 3 and null is returned.
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Instance and Active are readonly, so Unsafe.AsRef turns the in reference into a writable
        // one for this assignment after the base call.
        Unsafe.AsRef(in Instance) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Unsafe.AsRef(in Active) = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
    }

    // Fixed map: 0 to 3 are the inherited persistent, updateOrder, EnabledField and Next, 4 and 5
    // this class's inputs; any other index, negative included, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Instance,
        5 => Active,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new SetSlotActiveSelf node.
    /// </summary>
    public static SetSlotActiveSelf __New()
    {
        var node = new SetSlotActiveSelf();
        return node;
    }
}

/// <summary>
/// Same shape as SetSlotActiveSelf, but the second input, Name, is an object output of string
/// rather than a value output.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
public class SetSlotName : ActionBreakableFlowNode<FrooxEngineContext>
{
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Name;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotName);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotName TypedNodeInstance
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

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotName();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotName typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotName));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs are added past the base count; GetInputInternal answers 0 with Instance and 1
    // with Name once the base returns null.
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
                return Name;
            default:
                // A remaining index of 2 becomes 0 here, and null is returned.
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Unsafe.AsRef(in Instance) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        // Name is a readonly field too, so it is assigned through Unsafe.AsRef like Instance.
        Unsafe.AsRef(in Name) = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
    }

    // Name sits at index 5, after the four inherited members and Instance.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Instance,
        5 => Name,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new SetSlotName node.
    /// <br />
    /// Allows the ability to name a Slot.
    /// **Instance** - The target Slot to change the name of.
    /// **Name** - A object representation of the new name of the Slot.
    /// </summary>
    public static SetSlotName __New()
    {
        var node = new SetSlotName();
        return node;
    }
}

/// <summary>
/// Wraps the runtime SetSlotOrderOffset node; its second input carries a long value, not an int.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
public class SetSlotOrderOffset : ActionBreakableFlowNode<FrooxEngineContext>
{
    public readonly global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Instance;
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<long>> OrderOffset;

    override public Type NodeType
    {
        get
        {
            return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotOrderOffset);
        }
    }

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotOrderOffset TypedNodeInstance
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

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotOrderOffset();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotOrderOffset typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetSlotOrderOffset));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs past the base count, Instance at 0 and OrderOffset at 1 in GetInputInternal.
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
                return OrderOffset;
            default:
                index -= 2;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Unsafe.AsRef(in Instance) = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
        Unsafe.AsRef(in OrderOffset) = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
    }

    // OrderOffset is member 5; indices 6 and above throw.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Instance,
        5 => OrderOffset,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates a new SetSlotOrderOffset node.
    /// <br />
    /// **OrderOffset** - The offset amount specified.
    /// </summary>
    public static SetSlotOrderOffset __New()
    {
        var node = new SetSlotOrderOffset();
        return node;
    }
}
