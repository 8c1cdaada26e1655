/*
 * Binds a color32 value, a format string and a format provider from other nodes' outputs and backs
 * them with one runtime ToString node that yields a string. The runtime node is created by
 * Instantiate or supplied through AssociateInstanceInternal and exposed as NodeInstance until
 * ClearInstance nulls it. Lookups by index list inherited entries before V, Format and
 * FormatProvider.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Color32 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // Value-type output reference; the other two inputs reference object outputs.
    public SyncRef<INodeValueOutput<Elements.Core.color32>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    // Points at the runtime class that Instantiate constructs and AssociateInstanceInternal
    // requires.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32();
        TypedNodeInstance = typedNodeInstance;
        // The as cast gives null when N is not compatible, though TypedNodeInstance has already
        // been set.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Color32)?.ToString());
    }

    // Lets Instantiate succeed again afterwards.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must stay in step with the three cases of GetInputInternal.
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
                // For an index past these three, three is subtracted so the caller can go on
                // counting, e.g. 4 leaves 1.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "ToString";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<Elements.Core.color32>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Slots 3 to 5 follow the three inherited ones; index 6 or above, or a negative one, throws.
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
    public static ToString_Color32 __New()
    {
        return new ToString_Color32();
    }
}
