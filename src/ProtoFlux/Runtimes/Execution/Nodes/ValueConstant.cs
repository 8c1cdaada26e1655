/*
 * Engine-side component for the runtime ValueConstant<T> node over unmanaged T. It declares no
 * inputs, outputs or other synced members, so GetSyncMember exposes only the three inherited
 * members and InitializeSyncMembers just defers to the base. Its work here is managing a single
 * runtime instance: Instantiate creates it, AssociateInstanceInternal adopts one, and
 * ClearInstance clears it.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.Primitives)]
[GroupingAttribute("Core.Constant")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ValueConstant<T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged {
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if already instantiated. The result is null when N does not fit ValueConstant<T>.
    public override N Instantiate<N>() {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only a ValueConstant with the same T; any other node throws.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T> r) {
            TypedNodeInstance = r;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override string NodeName => "Constant";

    public ValueConstant() { }

    // Only the base members are set up, because this class adds none.
    protected override void InitializeSyncMembers() {
        base.InitializeSyncMembers();
    }

    // Index 3 or above throws, since the class has no members of its own.
    public override ISyncMember GetSyncMember(int index) => index switch {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Creates the component only, without a runtime node.
    public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T> __New() {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ValueConstant<T>();
    }
}
