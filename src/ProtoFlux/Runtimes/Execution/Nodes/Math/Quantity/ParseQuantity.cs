/*
 * Wraps a generic ProtoFlux runtime ParseQuantity node, which reads a string Str and a string
 * DefaultUnit. It offers two outputs: a quantity Value of type U and a bool IsParsed. As a void
 * node it has no single result. Its outputs are NodeValueOutput members the component owns, while
 * its inputs are references to other nodes' outputs. Inputs and outputs are numbered in separate
 * sequences, each after the base class's own, and the sync members list the inputs before the
 * outputs.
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
public class ParseQuantity<U> : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where U : unmanaged, IQuantity<U>
{
    public SyncRef<INodeObjectOutput<string>> Str;

    public SyncRef<INodeObjectOutput<string>> DefaultUnit;

    // Output owned by this component; other nodes link to it rather than it linking to them.
    public NodeValueOutput<U> Value;

    public NodeValueOutput<bool> IsParsed;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U>);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Only one runtime node per component; ClearInstance must run before a second
            // Instantiate.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U> parseQuantity = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U>());
        return parseQuantity as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity.ParseQuantity<U>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Counted separately from NodeInputCount; GetOutputInternal must answer for exactly these two
    // added outputs.
    public override int NodeOutputCount => base.NodeOutputCount + 2;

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
                return Str;
            case 1:
                return DefaultUnit;
            default:
                index -= 2;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Counting works as for inputs but in the output sequence: index 0 after the base outputs
        // is Value and 1 is IsParsed, while 3 passes on as 1.
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        switch (index)
        {
            case 0:
                return Value;
            case 1:
                return IsParsed;
            default:
                index -= 2;
                return null;
        }
    }

    public ParseQuantity()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Str = new SyncRef<INodeObjectOutput<string>>();
        DefaultUnit = new SyncRef<INodeObjectOutput<string>>();
        Value = new NodeValueOutput<U>();
        IsParsed = new NodeValueOutput<bool>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Unlike the separate input and output numbering, sync members run in one sequence: inputs
        // at 3 and 4, then outputs at 5 and 6.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Str, 
            4 => DefaultUnit, 
            5 => Value, 
            6 => IsParsed, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static ParseQuantity<U> __New()
    {
        return new ParseQuantity<U>();
    }
}
