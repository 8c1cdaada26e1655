/*
 * Engine-side wrapper for a runtime addition node whose value output is long4, combining a long4
 * input A with a long input B. TypedNodeInstance holds the bound runtime node: Instantiate creates
 * it once, AssociateInstanceInternal adopts an existing one, and ClearInstance releases it.
 * InitializeSyncMembers creates A and B, and GetInputInternal and GetSyncMember return them by
 * position.
 */
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Add")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Add_Long4_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long4>
{
    public SyncRef<INodeValueOutput<long4>> A;

    public SyncRef<INodeValueOutput<long>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long4_Long);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long4_Long TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if an instance exists; use ClearInstance before creating another. When N does not
        // match, the return is null while the field keeps the new node.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long4_Long();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or another node type throws here, and the existing TypedNodeInstance is kept.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long4_Long typed)
        {
            TypedNodeInstance = typed;
        }
        else
        {
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Long4_Long)?.ToString());
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Counts the base inputs plus this class's A and B.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef arg = base.GetInputInternal(ref index);
        if (arg != null)
        {
            return arg;
        }

        // The base came back empty, so index is relative to this class. For example, 0 gives A, 1
        // gives B, and 6 becomes 4 with null returned.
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

    public override string NodeName => "+";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<long4>>();
        B = new SyncRef<INodeValueOutput<long>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 return inherited members and 3 and 4 return A and B; any other index
        // throws ArgumentOutOfRangeException.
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

    public static Add_Long4_Long __New()
    {
        return new Add_Long4_Long();
    }
}
