/*
 * Wraps a runtime OR_Int2 node over two int2 inputs, A and B, each a reference to another node's
 * int2 output. The runtime node is created once by Instantiate or attached by
 * AssociateInstanceInternal, and is stored in TypedNodeInstance until ClearInstance sets it to
 * null. Input indices run through the base class's inputs before reaching A and B, and sync
 * members follow a fixed index table.
 */
using System;
using Elements.Core;
using Elements.Assets;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.OR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class OR_Int2 : ValueFunctionNode<ExecutionContext, int2>
{
    // A is input 0 and B is input 1 of this class's own inputs, and they are sync members 3 and 4.
    public SyncRef<INodeValueOutput<int2>> A;
    public SyncRef<INodeValueOutput<int2>> B;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Int2);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Int2 TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if a runtime node already exists, so only one is made per wrapper until
    // ClearInstance. The as-cast gives null if N does not fit.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Int2();
        TypedNodeInstance = node;
        return node as N;
    }

    // Binds only a node of this exact runtime type; anything else throws ArgumentException and
    // keeps the old instance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Int2 typed_instance)
        {
            TypedNodeInstance = typed_instance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Int2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base count plus the two inputs A and B handled in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;
    // If the base resolved nothing, the index counts from this class's own inputs: 0 is A and 1 is
    // B.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null) return input;
        switch (index)
        {
            case 0:
                return A;
            case 1:
                return B;
            // Subtracts the two inputs this class owns and returns null; for example, 4 leaves 2.
            default:
                index -= 2;
                return null;
        }
    }

    public override bool? OverrideOverviewMode => true;
    public override string NodeName => "OR";

    // Runs the base setup first, then creates A and B, which are null before this.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<int2>>();
        B = new SyncRef<INodeValueOutput<int2>>();
    }
    public OR_Int2()
    {
    }

    // The numbering is fixed, with base members at 0 to 2 and A and B at 3 and 4. Any other index
    // throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static OR_Int2 __New()
    {
        return new OR_Int2();
    }
}
