/*
 * Wraps the runtime ToString node for a color value so it can sit in a synchronized graph and
 * yield a string. The value, a format string and a format provider are taken from other nodes
 * through three references. Input enumeration walks the base inputs first and then these three;
 * sync members are indexed with three inherited fields ahead of them.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Color : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // Uses a value output for the color while both formatting inputs use object outputs.
    public SyncRef<INodeValueOutput<Elements.Core.color>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node once; calling again before ClearInstance throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    // Accepts only the matching runtime type and overwrites any node held, even one made by
    // Instantiate.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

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
                // Indexes beyond this class's three inputs are shifted down by three and yield
                // null, so a further lookup sees 3 as 0.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "ToString";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<Elements.Core.color>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Fixed slots: persistent, updateOrder, EnabledField, then V, Format, FormatProvider at 3 to
    // 5; others throw.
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
    // Returns a component with no runtime node attached yet.
    public static ToString_Color __New()
    {
        return new ToString_Color();
    }
}
