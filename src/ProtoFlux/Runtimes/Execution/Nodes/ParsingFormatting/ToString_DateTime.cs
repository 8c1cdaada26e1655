/*
 * Wraps the runtime ToString node for a DateTime value as a synchronized component that outputs a
 * string. The value comes from a value output and the format string and format provider from
 * object outputs, each through its own reference. At most one runtime node is held: Instantiate
 * creates it, AssociateInstanceInternal adopts one, ClearInstance releases it.
 */
using System;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS0114, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[Grouping("Core.Operators.ToString")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ToString_DateTime : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>
{
    public SyncRef<INodeValueOutput<DateTime>> V;

    public SyncRef<INodeObjectOutput<string>> Format;

    public SyncRef<INodeObjectOutput<IFormatProvider>> FormatProvider;

    // The runtime type this component stands for; it matches what Instantiate builds.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime);

    public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Guarded against repeat creation: throws if TypedNodeInstance is set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    // Overwrites the held node without the repeat check Instantiate makes; wrong types throw
    // ArgumentException.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.ToString_DateTime)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The three added inputs are V, Format and FormatProvider, in that order.
    public override int NodeInputCount => base.NodeInputCount + 3;

    // Asks the base first; on null, index is local, 0 to 2, and anything larger is reduced by
    // three, e.g. 3 becomes 0 and null is returned.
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

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<DateTime>>();
        Format = new SyncRef<INodeObjectOutput<string>>();
        FormatProvider = new SyncRef<INodeObjectOutput<IFormatProvider>>();
    }

    // Inherited persistent, updateOrder and EnabledField sit at 0 to 2; indices beyond 5 or below
    // 0 throw.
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
    public static ToString_DateTime __New()
    {
        return new ToString_DateTime();
    }
}
