/*
 * Wraps a runtime display node with no flow or output of its own, fed by one object-typed input of
 * any type T through Input. The execution context type C must be an ExtendedExecutionContext<C>,
 * and T has no constraint, which sets it apart from the value variant. One runtime node is bound
 * by creating or adopting it, and ClearInstance frees the binding. Input is the only input added
 * past the base ones and holds sync position 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Core.Display")]
public class ExternalObjectDisplay<C,T> : VoidNode<C> where C : global::ProtoFlux.Runtimes.Execution.ExtendedExecutionContext<C>
{
    // Reference to the upstream object output whose value the node takes in; it is allocated in
    // InitializeSyncMembers.
    public SyncRef<INodeObjectOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node only when none is bound; otherwise it throws.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Accepts only the exact ExternalObjectDisplay<C,T> runtime type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalObjectDisplay<C,T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    // After the base inputs, local index 0 is Input; higher indexes are lowered by one and return
    // null.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return Input;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Display";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Input = new SyncRef<INodeObjectOutput<T>>();
    }

    // Only four positions exist: three inherited members and then Input. Index 4 or above, or a
    // negative index, throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Input;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory; unlike the delay wrappers it does not use new, so nothing is hidden here.
    public static ExternalObjectDisplay<C,T> __New() => new ExternalObjectDisplay<C,T>();
}
