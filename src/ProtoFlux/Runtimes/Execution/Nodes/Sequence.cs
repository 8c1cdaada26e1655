/*
 * Pairs the engine-side component with the runtime Sequence node and exposes one list of impulse
 * targets, Calls, whose items are ISyncNodeOperation references. NodeImpulseListCount counts the
 * list, and GetImpulseListInternal returns it by position after any base lists. It is also sync
 * member 3, after the three inherited members. The runtime instance is created once by Instantiate
 * or adopted by AssociateInstanceInternal, and ClearInstance drops it.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class Sequence : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> {
    // Ordered list of operation references. It is null until InitializeSyncMembers runs and empty
    // until items are added.
    public global::FrooxEngine.SyncRefList<ISyncNodeOperation> Calls;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Sequence);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Sequence TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance throws. Returns null if N does not fit Sequence.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Sequence r = new global::ProtoFlux.Runtimes.Execution.Nodes.Sequence();
        TypedNodeInstance = r;
        return r as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Sequence r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Sequence));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Adds one list, Calls, to match GetImpulseListInternal.
    public override int NodeImpulseListCount => base.NodeImpulseListCount + 1;

    // Example: if the base returns null and leaves index 0, Calls is returned; if it leaves 3,
    // null is returned with index reduced to 2 for the caller.
    protected override ISyncList GetImpulseListInternal(ref int index) {
        ISyncList baseRef = base.GetImpulseListInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return Calls;
        index -= 1;
        return null;
    }

    public override string NodeName => "Sequence";

    public Sequence() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Calls = new global::FrooxEngine.SyncRefList<ISyncNodeOperation>();
    }

    // Positions 0–2 are the inherited members; reordering changes what each index returns, and 4
    // or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Calls,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Sequence __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Sequence();
    }
}
