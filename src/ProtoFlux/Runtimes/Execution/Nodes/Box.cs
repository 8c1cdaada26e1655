/*
 * Describes a node that takes one unmanaged value of type T and produces it as an object output,
 * since its base is an object function node with result type object. The runtime Box<T> named by
 * NodeType computes that output. This class creates or attaches that runtime instance, exposes
 * Input through the chained input lookup, and gives its sync members a fixed numbering.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Core.Box")]
[GenericTypes(GenericTypesAttribute.Group.Unmanaged)]
public class Box<T> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, object> where T : unmanaged
{
    // The input is a value output of T, while the node's own result type is object.
    public SyncRef<INodeValueOutput<T>> Input;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Box<T>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Box<T> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Throws when a runtime node is already held, so ClearInstance must run before
            // instantiating again.
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Box<T> typeNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Box<T>();
        TypedNodeInstance = typeNode;
        // The as cast gives null if N does not match Box<T>, but the instance stays recorded.
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a runtime Box<T> with the same T is accepted; anything else throws.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Box<T> node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Box<T>)}");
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

        // Input is the single input after the base's inputs, and a higher index is reduced by 1.
        if (index == 0)
        {
            return this.Input;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Box";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Input = new SyncRef<INodeValueOutput<T>>();
    }

    // Input follows the three inherited members as member 3, and any other index throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Input,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static Box<T> __New() => new Box<T>();
}
