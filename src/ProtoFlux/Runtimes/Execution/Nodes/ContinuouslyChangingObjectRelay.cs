/*
 * Describes a relay node whose input and output have the same type T. T is unconstrained here, so
 * it also covers types that are not unmanaged; the runtime ContinuouslyChangingObjectRelay<T>
 * computes the output. It follows the same instance lifecycle as the other nodes: Instantiate
 * creates the runtime node once, AssociateInstanceInternal attaches a matching one, and
 * ClearInstance releases it. Input is found by chaining past the base's inputs, and GetSyncMember
 * numbers it as member 3.
 */
using System;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
[Grouping("Core.ContinuouslyChangingRelay")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ContinouslyChangingObjectRelay", null)]
public class ContinuouslyChangingObjectRelay<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
{
    // The input is an object output of the same T that this node returns.
    public SyncRef<INodeObjectOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // A second Instantiate without ClearInstance throws.
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T> typeNode =
            new global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T>();
        TypedNodeInstance = typeNode;
        // Yields null when N is not compatible, yet TypedNodeInstance keeps the new node.
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A runtime relay with a different T, or any other node, fails this test and throws.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingObjectRelay<T>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // After the base inputs, 0 returns Input; for example, 2 becomes 1 and null is returned.
        if (index == 0)
        {
            return this.Input;
        }

        index -= 1;
        return null;
    }

    // Shares this display name and the grouping key with the value relay. The two differ in that
    // the value relay requires unmanaged T and derives from the value function node.
    public override string NodeName => "Continuous Relay";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Input = new SyncRef<INodeObjectOutput<T>>();
    }

    // Inherited members are 0 to 2 and Input is 3; anything else throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Input,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static ContinuouslyChangingObjectRelay<T> __New() => new ContinuouslyChangingObjectRelay<T>();
}
