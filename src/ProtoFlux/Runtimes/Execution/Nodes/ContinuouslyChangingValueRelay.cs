/*
 * Describes the value-type form of the continuous relay: one input and a result of the same
 * unmanaged T, with a value function node as its base. The runtime
 * ContinuouslyChangingValueRelay<T> named by NodeType computes the result. This class creates that
 * runtime node once or attaches an existing one, drops it on ClearInstance, finds Input by
 * chaining past the base's inputs, and gives its sync members a fixed numbering.
 */
using System;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
[Grouping("Core.ContinuouslyChangingRelay")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ContinouslyChangingValueRelay", null)]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class ContinuouslyChangingValueRelay<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T> where T : unmanaged
{
    // A value output of the same T, as opposed to the object output that the object relay accepts.
    public SyncRef<INodeValueOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Throws if a runtime node is already held; ClearInstance resets this.
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T> typeNode =
            new global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T>();
        TypedNodeInstance = typeNode;
        // The as cast returns null for an incompatible N while the instance is still stored.
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the runtime value relay with the same T is accepted; anything else throws
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ContinuouslyChangingValueRelay<T>)}");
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

        // After the base's inputs, 0 is Input and any larger index is reduced by 1 before null is
        // returned.
        if (index == 0)
        {
            return this.Input;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Continuous Relay";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Input = new SyncRef<INodeValueOutput<T>>();
    }

    // Input is member 3 after persistent, updateOrder and EnabledField; any other index throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Input,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static ContinuouslyChangingValueRelay<T> __New() => new ContinuouslyChangingValueRelay<T>();
}
