/*
 * Wraps the runtime node of the same name in a graph node that yields long4, with A reading a long
 * output and B reading a long4 output. Only one runtime instance is kept. It is set by Instantiate
 * or AssociateInstanceInternal and cleared by ClearInstance. Inputs and sync members both place A
 * ahead of B, following whatever the base type defines.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Long_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
    // This field is null until InitializeSyncMembers runs; it is input 0 and sync member 3.
    public SyncRef<INodeValueOutput<long>> A;

    public SyncRef<INodeValueOutput<long4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Calling this again before ClearInstance throws InvalidOperationException. The node is stored
    // first, so an incompatible N returns null while the node stays held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4();
        TypedNodeInstance = node;
        return node as N;
    }

    // Only a node of the matching runtime type is accepted, and it overwrites any current
    // instance. Null or any other type throws.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The count is two more than the base, one for A and one for B.
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Base inputs resolve first. With a null from the base, 0 gives A and 1 gives B, and otherwise
    // index is cut by two and null is returned, so 5 becomes 3.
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
        B = new SyncRef<INodeValueOutput<long4>>();
    }

    // Sync members are numbered in a fixed order: three from the base, then A at 3 and B at 4.
    // Out-of-range indices throw.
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

    public static Sub_Long_Long4 __New()
    {
        return new Sub_Long_Long4();
    }
}
