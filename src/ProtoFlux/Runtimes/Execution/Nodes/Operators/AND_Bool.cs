/*
 * Wraps the ProtoFlux runtime node of the same name in a synchronized component with two inputs, A
 * and B, that reference bool outputs of other nodes. Instantiate or AssociateInstanceInternal sets
 * the one typed runtime instance, and ClearInstance drops it. The input and sync-member lookups
 * place A and B after the base class's entries.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[GroupingAttribute("Core.Operators.AND")]
public class AND_Bool : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> A;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling Instantiate twice without ClearInstance in between throws, so each wrapper holds
        // at most one runtime node.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Binds an existing node instead of creating one. Unlike Instantiate, it replaces any current
    /// instance without checking. A node of another type throws, and TypedNodeInstance keeps its
    /// old value.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool castNode)
        {
            TypedNodeInstance = castNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Bool));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 2;


    /// <summary>
    /// The base call gets first pick and may shift index by ref. After it returns null, 0 gives A
    /// and 1 gives B. Any other index drops by 2 and yields null, so 3 becomes 1 for a further
    /// override.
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
        @A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
        @B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
    }

    /// <summary>
    /// Index 3 is A and 4 is B, after three inherited members; other values throw.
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
    public static @AND_Bool __New() => new @AND_Bool();
}
