/*
 * Wraps the runtime node of the same name as a graph node that yields uint2, with input A reading
 * a uint2 output and input B reading a uint output. The wrapper stores at most one runtime node.
 * Instantiate creates it, AssociateInstanceInternal attaches one made elsewhere, and ClearInstance
 * drops it, which is the only way to allow Instantiate again.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Uint2_Uint : ValueFunctionNode<ExecutionContext, uint2>
{
    // Null until InitializeSyncMembers creates it. It is input 0 and sync member 3.
    public SyncRef<INodeValueOutput<uint2>> A;

    public SyncRef<INodeValueOutput<uint>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held. The stored node is kept even when the cast to N fails and
    // null is returned.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint();
        TypedNodeInstance = node;
        return node as N;
    }

    // Attaching replaces any existing instance without the guard Instantiate applies. A null or
    // wrong-typed node throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Uint2_Uint)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // The base's inputs take precedence. After a null from the base, index 0 returns A and 1
    // returns B, and larger indices are reduced by two with null returned, so 2 becomes 0.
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

    // A and B are created after the base members and are null before this call.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<uint2>>();
        B = new SyncRef<INodeValueOutput<uint>>();
    }

    // The numbering is fixed: base fields 0 to 2, A at 3 and B at 4. Other values throw.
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

    public static Sub_Uint2_Uint __New()
    {
        return new Sub_Uint2_Uint();
    }
}
