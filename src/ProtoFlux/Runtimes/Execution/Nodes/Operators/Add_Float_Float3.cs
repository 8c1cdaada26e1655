/*
 * Wraps the runtime addition node named by NodeType as an engine component that yields a float3
 * from a float input A and a float3 input B. The component holds at most one runtime node.
 * Instantiate creates it, AssociateInstanceInternal attaches an existing one, and ClearInstance
 * drops it so another can be made. Input lookup checks the base inputs before A and B.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Nodes.FrooxEngine;

#nullable enable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Adds two values.<br></br>
/// This node performs standard addition on the incoming values.
/// </summary>
[Grouping("Core.Operators.Add")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
public class Add_Float_Float3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float_Float3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float_Float3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance { get => this.TypedNodeInstance; }

    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed per component, so ClearInstance must run before this is
        // called again.
        if (TypedNodeInstance is not null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float_Float3();
        TypedNodeInstance = node;
        // If N cannot hold this node, the caller gets null, but the node stays stored.
        return node as N;
    }
    
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // This replaces any node already held, without the check that Instantiate makes. A node of
        // another type throws and leaves the held node unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float_Float3 typedNode) {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float_Float3));
    }
    
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is { } baseInput) {
            return baseInput;
        }
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            // Past A and B, subtract their count and return null so the lookup can go on; for
            // example, index 3 leaves as 1.
            default: index -= 2; return null;
        }
    }
    
    public override bool? OverrideOverviewMode => true;
    
    public override string NodeName => "+";

    public SyncRef<INodeValueOutput<float>> A;
    public SyncRef<INodeValueOutput<float3>> B;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float>>();
        B = new SyncRef<INodeValueOutput<float3>>();
    }
    
    /// <summary>
    /// A and B follow the three inherited members at 0 to 2, and any other index throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => A, 
        4 => B, 
         _ => throw new ArgumentOutOfRangeException()
    };
    
    public static Add_Float_Float3 __New() => new Add_Float_Float3();
}
