/*
 * Links the engine-side component to the runtime ReferenceToOutput<T> node. It creates or adopts
 * one runtime instance and keeps it in TypedNodeInstance. It exposes a single synced reference
 * slot, Reference, which points at an IProtoFluxNode<T>. The slot can be reached two ways: by
 * position through GetReferenceInternal, and by sync-member index through GetSyncMember, where it
 * comes after the three inherited members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GroupingAttribute("Core.RefToOutput")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ReferenceToOutput<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : global::ProtoFlux.Core.INode {
    // Synced link to another node of type T. It is created in InitializeSyncMembers, so it is null
    // until that runs.
    public global::FrooxEngine.SyncRef<IProtoFluxNode<T>> Reference;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if an instance already exists, so ClearInstance must run before a second call. The
    // result is null when N is not compatible with the created type, because of the as cast.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Unlike Instantiate, this replaces any current instance without checking, but it throws for
    // any node that is not ReferenceToOutput with the same T.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Adds one for Reference. This must match the single slot that GetReferenceInternal answers
    // for.
    public override int NodeReferenceCount => base.NodeReferenceCount + 1;

    // The base consumes its slots first; if none matches, index is relative to this class.
    // Example: if the base returns null and leaves index 0, Reference is returned; if it leaves 2,
    // null is returned and 1 is passed back to the caller.
    protected override ISyncRef GetReferenceInternal(ref int index) {
        ISyncRef baseRef = base.GetReferenceInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return Reference;
        index -= 1;
        return null;
    }

    public override string NodeName => "Ref To Output";

    public ReferenceToOutput() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Reference = new global::FrooxEngine.SyncRef<IProtoFluxNode<T>>();
    }

    // Positions 0–2 are inherited members; reordering changes which member each index returns, and
    // 4 or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Reference,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Builds only the component; no runtime node exists until Instantiate or
    // AssociateInstanceInternal runs.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ReferenceToOutput<T>();
    }
}
