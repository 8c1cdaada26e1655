/*
 * Wraps a generic ProtoFlux runtime FormatQuantity node that produces a string from a quantity of
 * type U. Two string inputs, FormatUnit and FormatNumber, and a bool UseLongNames steer the
 * result. Since the result is the reference type string, the component derives from
 * ObjectFunctionNode. It owns the four input references and creates or binds one runtime node. The
 * inputs are numbered 0 to 3 after the base class's inputs and appear as sync members 3 to 6.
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
public class FormatQuantity<U> : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string> where U : unmanaged, IQuantity<U>
{
    public SyncRef<INodeValueOutput<U>> Value;

    // The string inputs reference object outputs, while Value and UseLongNames reference value
    // outputs; a link must match these output kinds.
    public SyncRef<INodeObjectOutput<string>> FormatUnit;

    public SyncRef<INodeObjectOutput<string>> FormatNumber;

    public SyncRef<INodeValueOutput<bool>> UseLongNames;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already held; call ClearInstance first to create a new one.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U> formatQuantity = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U>());
        return formatQuantity as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.FormatQuantity<U>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The count of 4 must stay equal to the cases in GetInputInternal and the input entries in
    // GetSyncMember.
    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return FormatUnit;
            case 2:
                return FormatNumber;
            case 3:
                return UseLongNames;
            default:
                // Indices beyond 3 are passed on reduced by 4, e.g. 5 becomes 1, so a subclass's
                // first input would be 0.
                index -= 4;
                return null;
        }
    }

    public FormatQuantity()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<U>>();
        FormatUnit = new SyncRef<INodeObjectOutput<string>>();
        FormatNumber = new SyncRef<INodeObjectOutput<string>>();
        UseLongNames = new SyncRef<INodeValueOutput<bool>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Out-of-range indices throw ArgumentOutOfRangeException rather than returning null.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Value, 
            4 => FormatUnit, 
            5 => FormatNumber, 
            6 => UseLongNames, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static FormatQuantity<U> __New()
    {
        return new FormatQuantity<U>();
    }
}
