/*
 * Engine-side component for the runtime ValueEvaluationPoint<T> node ("Eval Point") over unmanaged
 * T. It holds one synced input, Input, linked to an output of T, and declares no outputs.
 * Instantiate creates the runtime instance once, or AssociateInstanceInternal adopts one, and it
 * is stored in TypedNodeInstance. ClearInstance empties that property so Instantiate can run
 * again. Input appears by position after the base inputs and as sync member 3.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.EvaluationPoint")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ValueEvaluationPoint<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged {
    // Null until InitializeSyncMembers runs.
    public global::FrooxEngine.SyncRef<INodeValueOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws on a second call while an instance is held. Returns null if N does not fit
    // ValueEvaluationPoint<T>.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Replaces any held instance without checking; other node types throw.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Keep this in step with GetInputInternal, which answers for exactly one extra slot.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Example: if the base returns null and leaves 0, Input is returned; if it leaves 2, null is
    // returned and index 1 goes back to the caller.
    protected override ISyncRef GetInputInternal(ref int index) {
        ISyncRef baseRef = base.GetInputInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return Input;
        index -= 1;
        return null;
    }

    public override string NodeName => "Eval Point";

    public ValueEvaluationPoint() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Input = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
    }

    // Any index above 3 throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Input,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueEvaluationPoint<T>();
    }
}
