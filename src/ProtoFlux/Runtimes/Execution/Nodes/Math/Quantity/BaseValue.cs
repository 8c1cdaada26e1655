/*
 * Wraps a generic ProtoFlux runtime BaseValue node that takes one quantity value of type U and
 * produces a double. U must be an unmanaged IQuantity<U>, and the GenericTypes attribute limits
 * the offered types to the quantities group. The component creates or binds the runtime node. It
 * exposes the single Value input after the base class's inputs and lists it as sync member 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Quantity;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Quantity" })]
[GenericTypes(GenericTypesAttribute.Group.QuantitiesOnly)]
public class BaseValue<U> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double> where U : unmanaged, IQuantity<U>
{
    // Reference to the node output that supplies the U value the runtime node reads.
    public SyncRef<INodeValueOutput<U>> Value;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The generic argument U is carried to the runtime node, so each closed component type
        // pairs with the matching runtime type.
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U> baseValue = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U>());
        return baseValue as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // The message names the expected closed generic type, including U.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.BaseValue<U>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // With a single input there is no switch: index 0 is Value, and any other index is shifted
        // down by one, e.g. 3 becomes 2.
        if (index == 0)
        {
            return Value;
        }
        index--;
        return null;
    }

    public BaseValue()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<U>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static BaseValue<U> __New()
    {
        return new BaseValue<U>();
    }
}
