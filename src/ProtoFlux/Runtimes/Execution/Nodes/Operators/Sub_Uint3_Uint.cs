/*
 * Wraps the runtime node of the same name in a graph node that yields uint3, with A reading a
 * uint3 output and B reading a uint output. A single runtime instance is held at a time.
 * Instantiate creates it and rejects a second call, AssociateInstanceInternal adopts an existing
 * node, and ClearInstance empties the slot.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Uint3_Uint : ValueFunctionNode<ExecutionContext, uint3>
{
    public SyncRef<INodeValueOutput<uint3>> A;

    public SyncRef<INodeValueOutput<uint>> B;

    // This is the runtime type that Instantiate builds and AssociateInstanceInternal checks
    // against.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A second call before ClearInstance throws. Because the node is assigned before the cast, a
    // mismatched N returns null while the instance remains set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint();
        TypedNodeInstance = node;
        return node as N;
    }

    // This adopts a matching node over any current one without a check. Null and other types both
    // fail the pattern test and throw.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint3_Uint)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Whatever the base returns non-null is passed through. Otherwise 0 maps to A and 1 to B, and
    // other indices lose two and yield null, so 3 becomes 1.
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

    // The base initializes first, then A and B are allocated; both are null before this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<uint3>>();
        B = new SyncRef<INodeValueOutput<uint>>();
    }

    // The layout is fixed: three base members, then A at 3 and B at 4. Any other index throws
    // ArgumentOutOfRangeException.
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

    public static Sub_Uint3_Uint __New()
    {
        return new Sub_Uint3_Uint();
    }
}
