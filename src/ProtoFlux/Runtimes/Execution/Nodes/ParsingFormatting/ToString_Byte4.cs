/*
 * Wraps the runtime ToString node for a byte4 value as a synchronized component with a string
 * result. Its three inputs reference other nodes' outputs: the value, a format string and a format
 * provider. It holds at most one runtime node, built by Instantiate or adopted by
 * AssociateInstanceInternal, until ClearInstance drops it.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_Byte4 : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    // Bound to a value-type output, unlike Format and FormatProvider, which take object outputs.
    public SyncRef<INodeValueOutput<Elements.Core.byte4>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance in between throws; if N does not match, the cast returns
    // null yet the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    // Replaces any node already held, with no already-instantiated check; a node of another type
    // throws ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_Byte4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    // Inherited inputs come first; once the base returns null, index counts from this class's
    // inputs, so 0 is V and 2 is FormatProvider.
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
                // Subtracting three keeps the index relative for inputs past these, e.g. 5 becomes
                // 2.
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "ToString";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<Elements.Core.byte4>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Any index outside 0 to 5 throws.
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
    public static ToString_Byte4 __New()
    {
        return new ToString_Byte4();
    }
}
