/*
 * Connects a ProtoFlux runtime node of type Div_Float_Float4 to the engine as a component whose
 * value output is float4. A takes a float source and B a float4 source, the reverse of
 * Div_Float4_Float. TypedNodeInstance keeps one runtime node at most. Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance empties the slot.
 * InitializeSyncMembers creates A and B, which are reached through the sync-member numbering and
 * through the input lookup that follows the base class's inputs.
 */
using FrooxEngine;
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Div")]
public class Div_Float_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float4>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Float_Float4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Float_Float4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call throws until ClearInstance runs. The node is stored first, so an
        // incompatible N returns null while the node remains.
        if (TypedNodeInstance != null) {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Float_Float4 node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Any other node type throws ArgumentException and leaves the held instance in place.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Float_Float4 _node) {
            TypedNodeInstance = _node;
        } else {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Float_Float4));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public SyncRef<INodeValueOutput<float>> A;
    public SyncRef<INodeValueOutput<global::Elements.Core.float4>> B;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.float4>>();
    }

    // Indices 0 to 2 are base members, 3 is A and 4 is B; any other index throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0 : return A;
            case 1 : return B;

            // When the base lookup gives null, 0 returns A and 1 returns B. Other indices are
            // lowered by 2 and null is returned, so 4 becomes 2, consistent with the +2 in
            // NodeInputCount.
            default: index -= 2; return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "÷";
    
    // The new wrapper starts without a runtime node.
    public static Div_Float_Float4 __New() {
        return new Div_Float_Float4();
    }
}
