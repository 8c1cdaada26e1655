/*
 * Puts the ProtoFlux runtime node of the same name behind a synchronized component whose inputs A
 * and B reference bool4 outputs of other nodes. Only one typed runtime instance is held at a time:
 * Instantiate creates it, AssociateInstanceInternal binds an existing one, and ClearInstance
 * empties the slot. Index lookups for inputs and sync members continue after the base class's
 * entries.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[GroupingAttribute("Core.Operators.AND")]
public class AND_Bool4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.bool4>
{
    /// <summary>
    /// A and B are created in InitializeSyncMembers, not here, so both are null before that call.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>> A;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4 castNode)
        {
            TypedNodeInstance = castNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool4));
    }

    /// <summary>
    /// Setting the instance to null is what lets Instantiate run again without throwing.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 2;


    /// <summary>
    /// If the base returns null without changing index, then index 0 returns A and 1 returns B.
    /// Index 5 returns null, with index left at 3 for the next level.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        if (baseValue is not null) return baseValue;
        switch (index)
        {
            case 0: return this.@A;
            case 1: return this.@B;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "AND";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        @A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>>();
        @B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<Elements.Core.bool4>>();
    }

    /// <summary>
    /// Sync members are numbered in a fixed order: 0 to 2 are inherited, and 3 and 4 are A and B.
    /// Inserting a member shifts every later number, and other indices throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => @A,
        4 => @B,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static @AND_Bool4 __New() => new @AND_Bool4();
}
