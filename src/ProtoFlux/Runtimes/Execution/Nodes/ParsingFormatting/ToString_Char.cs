/*
 * Exposes the runtime ToString node for a char value as a synchronized component producing a
 * string. V, Format and FormatProvider each reference another node's output. Instantiate builds
 * the single runtime node, AssociateInstanceInternal adopts an existing one, and ClearInstance
 * releases it so a new one can be made.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Char : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // Element type must match the one constructed in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<char>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char);

    // Null before instantiation and after ClearInstance; NodeInstance returns this same reference.
    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Char)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Base inputs plus the three declared here; GetInputInternal serves them in the order V,
    // Format, FormatProvider.
    public override int NodeInputCount => base.NodeInputCount + 3;

    // Base lookup runs first and must return null before the local switch applies, with index then
    // counting from zero for this class.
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

    // Base members first; until this runs the three input fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<char>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // 0 to 2 are inherited fields, 3 to 5 the inputs; e.g. 4 returns Format and 6 throws
    // ArgumentOutOfRangeException.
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
    public static ToString_Char __New()
    {
        return new ToString_Char();
    }
}
