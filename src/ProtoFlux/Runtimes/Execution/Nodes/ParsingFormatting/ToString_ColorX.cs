/*
 * Represents the runtime ToString node for a colorX value as a synchronized component with a
 * string output. Three references connect it to the value, a format string and a format provider.
 * The typed runtime node is held in one property that Instantiate fills once,
 * AssociateInstanceInternal may overwrite, and ClearInstance empties.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_ColorX : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // A value output reference, whereas Format and FormatProvider point at object outputs.
    public SyncRef<INodeValueOutput<Elements.Core.colorX>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws InvalidOperationException while a node is held, so a second instance is never created
    // over the first.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    // The pattern match both checks the type and binds it; any other node type throws
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_ColorX)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    // The base gets first claim on the index; if it returns an input, that is used, otherwise 0, 1
    // and 2 here map to V, Format and FormatProvider.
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
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "ToString";

    // Base initialization runs before the three references are created, leaving them null
    // beforehand.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<Elements.Core.colorX>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // For example index 3 yields V and 5 FormatProvider; anything outside 0 to 5 throws.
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
    public static ToString_ColorX __New()
    {
        return new ToString_ColorX();
    }
}
