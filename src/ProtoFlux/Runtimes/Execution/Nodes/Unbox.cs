/*
 * Engine-side component for the runtime Unbox<T> node over unmanaged T. It has one synced input,
 * Input, which links to an object-typed output. Instantiate creates the runtime node once and
 * AssociateInstanceInternal adopts an existing one; both store it in TypedNodeInstance, which
 * ClearInstance resets. The input can be reached by position through GetInputInternal, after any
 * base inputs, and as sync member 3.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.Unbox")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class Unbox<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged {
    // References an output that produces object, not T. It is null until InitializeSyncMembers
    // runs.
    public global::FrooxEngine.SyncRef<INodeObjectOutput<object>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws when TypedNodeInstance is already set. Yields null if N is incompatible.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Throws ArgumentException for any other node type, including an Unbox with a different T.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Unbox<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // Counts Input on top of the base inputs; keep this in step with GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Base inputs take the first indices. If index 0 is left, Input is returned; otherwise the
    // index is reduced by one and null passes the remainder on.
    protected override ISyncRef GetInputInternal(ref int index) {
        ISyncRef baseRef = base.GetInputInternal(ref index);
        if (baseRef != null) return baseRef;
        if (index == 0) return Input;
        index -= 1;
        return null;
    }

    public override string NodeName => "Unbox";

    public Unbox() { }

    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
        Input = new global::FrooxEngine.SyncRef<INodeObjectOutput<object>>();
    }

    // Any index above 3 throws.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Input,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Unbox<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Unbox<T>();
    }
}
