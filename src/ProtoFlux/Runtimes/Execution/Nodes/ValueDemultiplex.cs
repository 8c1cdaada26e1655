/*
 * Engine-side component for the runtime ValueDemultiplex<T> node. It has three synced inputs and
 * one list of outputs. Value and DefaultValue link to outputs of T, Index links to an int output,
 * and ValueOutputs holds a variable number of T outputs. GetInputInternal finds the inputs by
 * position and GetOutputListInternal finds the list, each after the base slots. GetSyncMember
 * exposes all four members at indices 3 to 6. The runtime node is created once or adopted into
 * TypedNodeInstance.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.Demultiplex")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class ValueDemultiplex<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged {
    public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Value;

    public global::FrooxEngine.SyncRef<INodeValueOutput<T>> DefaultValue;

    // Int source, the third input after Value and DefaultValue.
    public global::FrooxEngine.SyncRef<INodeValueOutput<int>> Index;

    // Output list whose length can vary. It counts as one output list in NodeOutputListCount, not
    // one per element.
    public global::FrooxEngine.SyncList<NodeValueOutput<T>> ValueOutputs;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws on a second call unless ClearInstance ran in between. Returns null if N is
    // incompatible.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Three inputs; each count here must match its lookup method.
    public override int NodeInputCount => base.NodeInputCount + 3;

    // One output list, ValueOutputs.
    public override int NodeOutputListCount => base.NodeOutputListCount + 1;

    // Example: if the base returns null and leaves 1, DefaultValue is returned; if it leaves 3,
    // null is returned and index 0 is passed on.
    protected override ISyncRef GetInputInternal(ref int index) {
        ISyncRef baseRef = base.GetInputInternal(ref index);
        if (baseRef != null) return baseRef;
        switch (index) {
            case 0: return Value;
            case 1: return DefaultValue;
            case 2: return Index;
            default:
                index -= 3;
                return null;
        }
    }

    // There is only one list here, so index 0 gives ValueOutputs and any higher index is reduced
    // by one.
    protected override ISyncList GetOutputListInternal(ref int index) {
        ISyncList baseRef = base.GetOutputListInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return ValueOutputs;
        index -= 1;
        return null;
    }

    public override string NodeName => "Demultiplex";

    public ValueDemultiplex() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Value = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        DefaultValue = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        Index = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
        ValueOutputs = new global::FrooxEngine.SyncList<NodeValueOutput<T>>();
    }

    // Index 7 or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Value,
        4 => DefaultValue,
        5 => Index,
        6 => ValueOutputs,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueDemultiplex<T>();
    }
}
