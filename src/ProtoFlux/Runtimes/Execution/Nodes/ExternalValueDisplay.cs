/*
 * Wraps a runtime display node fed by one unmanaged value of type T through Input. It pairs with
 * the object display, which takes any type. The GenericTypes attribute names the engine primitives
 * and enums group for T, and C must be an ExtendedExecutionContext<C>. The runtime node is bound
 * once, exposed through NodeInstance, and released by ClearInstance. Input follows the base inputs
 * and sits at sync position 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Core.Display")]
public class ExternalValueDisplay<C,T> : VoidNode<C> where C : global::ProtoFlux.Runtimes.Execution.ExtendedExecutionContext<C> where T : unmanaged
{
    // Reference to the upstream value output to display; it is null until InitializeSyncMembers
    // runs.
    public SyncRef<INodeValueOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A second call throws until ClearInstance runs; the cast to N gives null for a type that does
    // not match.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Rebinds to a given runtime node, and throws for any other type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ExternalValueDisplay<C,T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    // Base inputs are checked first. At local index 0 this returns Input; otherwise it lowers the
    // index by one and returns null.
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
        Input = new SyncRef<INodeValueOutput<T>>();
    }

    // Positions 0 to 3 only; Input is last, and anything else throws.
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

    public static ExternalValueDisplay<C,T> __New() => new ExternalValueDisplay<C,T>();
}
