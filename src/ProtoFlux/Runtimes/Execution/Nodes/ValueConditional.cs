/*
 * Engine-side component for the runtime ValueConditional<T> node, named "?:". It has three synced
 * inputs: OnTrue and OnFalse link to outputs of T, and Condition links to a bool output. This
 * class declares no outputs. The runtime node is created once through Instantiate, or adopted
 * through AssociateInstanceInternal, into TypedNodeInstance. The inputs are addressed by position
 * in the order OnTrue, OnFalse, Condition, both in GetInputInternal and in GetSyncMember.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.Conditional")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueConditional<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged {
    // First of this class's inputs. It is null until InitializeSyncMembers runs.
    public global::FrooxEngine.SyncRef<INodeValueOutput<T>> OnTrue;

    public global::FrooxEngine.SyncRef<INodeValueOutput<T>> OnFalse;

    // Third input, a bool source, placed after the two value inputs.
    public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Condition;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Allows only one instance per component until ClearInstance runs. Returns null if N is
    // incompatible.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Three inputs; this must equal the number of cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

    // Example: if the base returns null and leaves index 2, Condition is returned; if it leaves 4,
    // null is returned and index becomes 1 for the caller.
    protected override ISyncRef GetInputInternal(ref int index) {
        ISyncRef baseRef = base.GetInputInternal(ref index);
        if (baseRef != null) return baseRef;
        switch (index) {
            case 0: return OnTrue;
            case 1: return OnFalse;
            case 2: return Condition;
            default:
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "?:";

    public ValueConditional() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        OnTrue = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        OnFalse = new global::FrooxEngine.SyncRef<INodeValueOutput<T>>();
        Condition = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
    }

    // The input order here matches GetInputInternal, shifted by the three inherited members; index
    // 6 or more throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => OnTrue,
        4 => OnFalse,
        5 => Condition,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueConditional<T>();
    }
}
