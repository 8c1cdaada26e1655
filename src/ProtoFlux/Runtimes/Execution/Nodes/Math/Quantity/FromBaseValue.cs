/*
 * Wraps a generic ProtoFlux runtime FromBaseValue node whose signature is the reverse of
 * BaseValue: it takes a double and yields a value of quantity type U. U is limited to unmanaged
 * IQuantity<U> types in the quantities group. The component holds one double input reference and
 * creates or binds the runtime node for the same U. It maps the input as index 0 after the base
 * class's inputs and as sync member 3.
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
public class FromBaseValue<U> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, U> where U : unmanaged, IQuantity<U>
{
    // The field shares its name with the class BaseValue<U> in this namespace, but here it is only
    // an input reference to a double output.
    public SyncRef<INodeValueOutput<double>> BaseValue;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U> fromBaseValue = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U>());
        return fromBaseValue as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A runtime node of a different U does not match this pattern and raises
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FromBaseValue<U>));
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
        // Index 0 after the base class's inputs selects BaseValue; otherwise index drops by one,
        // e.g. 3 becomes 2.
        if (index == 0)
        {
            return BaseValue;
        }
        index--;
        return null;
    }

    public FromBaseValue()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        BaseValue = new SyncRef<INodeValueOutput<double>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => BaseValue, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    // Static factory equivalent to the parameterless constructor.
    public static FromBaseValue<U> __New()
    {
        return new FromBaseValue<U>();
    }
}
