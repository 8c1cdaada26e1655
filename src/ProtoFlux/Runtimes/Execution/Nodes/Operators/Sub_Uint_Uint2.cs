/*
 * Wraps the runtime node of the same name as a graph node that yields uint2, with A reading a uint
 * output and B reading a uint2 output. The wrapper keeps one runtime instance, set through
 * Instantiate or AssociateInstanceInternal and removed by ClearInstance. Input lookup and
 * sync-member lookup both number A before B, after what the base type provides.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Uint_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
    // Null until InitializeSyncMembers runs. It is input 0 and sync member 3.
    public SyncRef<INodeValueOutput<uint>> A;

    public SyncRef<INodeValueOutput<uint2>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws when an instance already exists, so a reset must go through ClearInstance first. A
    // mismatched N returns null with the node still stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2();
        TypedNodeInstance = node;
        return node as N;
    }

    // This replaces any current instance without a guard. A null or foreign node type throws
    // ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint_Uint2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // A non-null base result is returned as is. Otherwise 0 and 1 give A and B, and any other
    // index is lowered by two with null returned, so 2 becomes 0.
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
            return A;
        case 1:
            return B;
        default:
            index -= 2;
            return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "-";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<uint>>();
        B = new SyncRef<INodeValueOutput<uint2>>();
    }

    // Sync members are fixed at three base fields, then A at 3 and B at 4. Any other index throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return A;
        case 4:
            return B;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new wrapper that holds no runtime instance until Instantiate or
    // AssociateInstanceInternal sets one.
    public static Sub_Uint_Uint2 __New()
    {
        return new Sub_Uint_Uint2();
    }
}
