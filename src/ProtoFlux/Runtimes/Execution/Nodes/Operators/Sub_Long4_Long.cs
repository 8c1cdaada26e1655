/*
 * Wraps the runtime node of the same name in ProtoFlux.Runtimes.Execution as a graph node that
 * yields long4, with input A reading a long4 output and input B reading a long output. Instantiate
 * builds the runtime node and keeps it, AssociateInstanceInternal adopts one built elsewhere, and
 * ClearInstance releases it so that Instantiate can run again.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Long4_Long : ValueFunctionNode<ExecutionContext, long4>
{
    public SyncRef<INodeValueOutput<long4>> A;

    public SyncRef<INodeValueOutput<long>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A second call without ClearInstance in between throws. The node is stored before the cast,
    // so if N does not match, the call returns null while TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long();
        TypedNodeInstance = node;
        return node as N;
    }

    // Unlike Instantiate, this replaces a held instance without checking for one. A null node or a
    // node of another type fails the pattern test and throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long4_Long)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Base inputs are tried first. When the base returns null, index 0 gives A and 1 gives B. Any
    // higher index is reduced by two and returns null, so an index of 3 left by the base ends as
    // 1.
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
        A = new SyncRef<INodeValueOutput<long4>>();
        B = new SyncRef<INodeValueOutput<long>>();
    }

    // Base members take indices 0 to 2, then A is 3 and B is 4. Any other index throws, so a new
    // member needs its own case here.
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

    public static Sub_Long4_Long __New()
    {
        return new Sub_Long4_Long();
    }
}
