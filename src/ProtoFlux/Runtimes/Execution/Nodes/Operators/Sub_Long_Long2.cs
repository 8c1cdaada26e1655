/*
 * Wraps the runtime node of the same name as a graph node that yields long2, fed by A from a long
 * output and B from a long2 output. The wrapper holds at most one runtime node at a time.
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance empties it. Both input
 * lookup and sync-member lookup list A before B, after the members of the base type.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Long_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
    // Null until InitializeSyncMembers runs. It is input 0 and sync member 3.
    public SyncRef<INodeValueOutput<long>> A;

    public SyncRef<INodeValueOutput<long2>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws when an instance is already held, so a re-instantiation must follow ClearInstance. If
    // N is not compatible, the result is null but the node is still kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2();
        TypedNodeInstance = node;
        return node as N;
    }

    // Any null or mismatched node throws ArgumentException. A matching node overwrites the current
    // instance.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The count is two above the base count, matching the A and B cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // If the base returns null, 0 maps to A and 1 maps to B. Past that, index drops by two before
    // returning null, so an index of 2 becomes 0.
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
        A = new SyncRef<INodeValueOutput<long>>();
        B = new SyncRef<INodeValueOutput<long2>>();
    }

    // The positions are fixed: 0 to 2 are base fields, 3 is A and 4 is B. Anything else throws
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

    public static Sub_Long_Long2 __New()
    {
        return new Sub_Long_Long2();
    }
}
