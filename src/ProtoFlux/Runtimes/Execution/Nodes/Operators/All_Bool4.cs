/*
 * Wraps the ProtoFlux runtime node of the same name in a synchronized component with one input, V,
 * that references a bool4 output of another node and yields a bool value. Instantiate or
 * AssociateInstanceInternal sets the single typed runtime instance, and ClearInstance drops it.
 * Input and sync-member lookups place V after the base class's entries.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
[GroupingAttribute("Core.Operators.Bool.All")]
public class All_Bool4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>> V;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws until ClearInstance resets the instance.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.@All_Bool4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.@All_Bool4();
        TypedNodeInstance = node;
        return node as N;
    }

    // A matching node replaces any current instance without a check. Other types throw
    // ArgumentException and leave TypedNodeInstance as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.@All_Bool4 castNode)
        {
            TypedNodeInstance = castNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.@All_Bool4));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    // One input, V, on top of the base count.
    public override int NodeInputCount => base.NodeInputCount + 1;


    // The base call resolves its own inputs first. After it returns null, index 0 gives V and any
    // other index drops by 1, e.g. 2 becomes 1 for an override below.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        if (baseValue is not null) return baseValue;
        if (index == 0) return this.@V;
        index -= 1;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "All";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        @V = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>>();
    }

    // V is sync member 3, after the three inherited ones; indices past 3 or below 0 throw.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => @V,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static @All_Bool4 __New() => new @All_Bool4();
}
