/*
 * Engine-side component for the runtime UnpackNullable<T> node. It has one input, Nullable, which
 * links to an output of T?, and two outputs: Value of type T and HasValue of type bool. Separate
 * methods look up inputs and outputs by position, and each skips the base slots first. All three
 * members also appear as sync-member indices 3 to 5, after the inherited ones. The runtime
 * instance is created once or adopted, and ClearInstance allows creating it again.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.UnpackNullable")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
public class UnpackNullable<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where T : unmanaged {
    // Source link for a nullable T. It is null until InitializeSyncMembers runs.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<T?>> Nullable;

    // Output slot of type T, listed first among this class's outputs.
    public NodeValueOutput<T> Value;

    // Bool output slot, listed second among this class's outputs.
    public NodeValueOutput<bool> HasValue;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if already instantiated. Returns null if N does not fit UnpackNullable<T>.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // One input, Nullable.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Two outputs, Value and HasValue, matching the cases in GetOutputInternal.
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index) {
        ISyncRef baseRef = base.GetInputInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return Nullable;
        index -= 1;
        return null;
    }

    // Example: if the base returns null and leaves 1, HasValue is returned; if it leaves 5, null
    // is returned and index 3 is handed onward.
    protected override INodeOutput GetOutputInternal(ref int index) {
        INodeOutput baseRef = base.GetOutputInternal(ref index);
        if (baseRef != null) return baseRef;
        switch (index) {
            case 0: return Value;
            case 1: return HasValue;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Unpack Nullable";

    public UnpackNullable() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Nullable = new global::FrooxEngine.SyncRef<INodeObjectOutput<T?>>();
        Value = new NodeValueOutput<T>();
        HasValue = new NodeValueOutput<bool>();
    }

    // The order is Nullable, Value, HasValue after the three inherited members; index 6 or more
    // throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Nullable,
        4 => Value,
        5 => HasValue,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.UnpackNullable<T>();
    }
}
