/*
 * Exposes the runtime ToString node for a decimal value as a synchronized component returning a
 * string. References V, Format and FormatProvider pick up the value, format string and provider
 * from other nodes. The runtime node is made once by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance detaches it. Indexed lookups put base-class entries
 * before these three inputs.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Decimal : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // References a value-type output; the formatting inputs reference object outputs.
    public SyncRef<INodeValueOutput<decimal>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal TypedNodeInstance { get; private set; }

    // Null until Instantiate or AssociateInstanceInternal runs, and again after ClearInstance.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal();
        TypedNodeInstance = typedNodeInstance;
        // For an N the node cannot convert to, the result is null while the node remains held.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Decimal)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Counts the base inputs plus these three, matching GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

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
                return V;
            case 1:
                return Format;
            case 2:
                return FormatProvider;
            default:
                // Index past the three: shift by three and return null, so 4 leaves 1 for the next
                // lookup.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "ToString";

    // The input fields are null until this runs, after the base members are set up.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<decimal>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Index 5 is FormatProvider; 6 and up, or below 0, throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => V, 
        4 => Format, 
        5 => FormatProvider, 
        _ => throw new ArgumentOutOfRangeException(), 
    };
    public static ToString_Decimal __New()
    {
        return new ToString_Decimal();
    }
}
