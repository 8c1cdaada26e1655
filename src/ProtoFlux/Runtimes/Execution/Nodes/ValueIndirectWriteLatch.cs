/*
 * Engine-side component for the runtime ValueIndirectWriteLatch<T> node. It is built on a generic
 * engine base class of the same name, which takes the execution context as its first type
 * argument. GetSyncMember lists members beyond the first three, OnSet through ResetValue, that are
 * not declared here and so come from that base. This class adds only the runtime-instance handling
 * and the node name.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" })]
public class ValueIndirectWriteLatch<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged {
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if an instance is already held. Returns null if N does not fit the runtime type.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Matches only the runtime ValueIndirectWriteLatch with the same T; anything else throws.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override string NodeName => "Indirect Write Latch";

    public ValueIndirectWriteLatch() { }

    // Declares nothing new; all synced members come from the base.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
    }

    // Indices 3–10 map to the inherited members in this fixed order, and 11 or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => OnSet,
        4 => OnReset,
        5 => OnFail,
        6 => Set,
        7 => Reset,
        8 => Variable,
        9 => SetValue,
        10 => ResetValue,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Creates the component only; the runtime node comes later from Instantiate or
    // AssociateInstanceInternal.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWriteLatch<T>();
    }
}
