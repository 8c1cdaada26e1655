/*
 * Two wrapper components for runtime ÷ nodes that combine a byte and a color32, one for each
 * operand order: byte then color32, or color32 then byte. Both report a color32 result and hold at
 * most one runtime node, created by Instantiate or adopted by AssociateInstanceInternal and
 * released by ClearInstance. Input lookup asks the base class first and then maps the remaining
 * index 0 to A and 1 to B. GetSyncMember lists three inherited members before A and B. Both set
 * OverrideOverviewMode to true.
 */
using FrooxEngine.ProtoFlux;
using System;
using Elements.Core;
using ProtoFlux.Core;

#pragma warning disable CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// A is the byte and B is the color32. This class and Div_Color32_Byte are separate types, and
/// neither accepts the other's runtime node.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Byte_Color32 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color32>
{
    // Byte operand: local input 0 and sync member 3.
    public SyncRef<INodeValueOutput<byte>> A;
    // Color32 operand: local input 1 and sync member 4.
    public SyncRef<INodeValueOutput<color32>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Byte_Color32);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Byte_Color32 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without a ClearInstance in between throws, even if the first call's
        // cast to N returned null.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Byte_Color32();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Byte_Color32 instance) { TypedNodeInstance = instance; return; }
        // Reached for null and for any node that is not the byte-first runtime divide, including
        // Div_Color32_Byte.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Byte_Color32));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            // Slots past B return null with the index lowered by 2.
            default: index -= 2; return default;
        }
    }

    // Returns a fixed true instead of the base class's value.
    public override bool? OverrideOverviewMode => true;

    // Both classes here share the division sign as their name, so only the input types tell them
    // apart.
    public override string NodeName => "÷";

    public Div_Byte_Color32() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<byte>>();
        B = new SyncRef<INodeValueOutput<color32>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Div_Byte_Color32 __New() { return new Div_Byte_Color32(); }
}
/// <summary>
/// Mirror of Div_Byte_Color32 with the operands swapped: A is the color32 and B is the byte, and
/// the result is still a color32.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Color32_Byte : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color32>
{
    // Color32 operand, which comes first here.
    public SyncRef<INodeValueOutput<color32>> A;
    public SyncRef<INodeValueOutput<byte>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color32_Byte);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color32_Byte TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color32_Byte();
        TypedNodeInstance = node;

        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the runtime Div_Color32_Byte. Passing the byte-first runtime node throws
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color32_Byte instance) { TypedNodeInstance = instance; return; }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color32_Byte));
    }

    public override void ClearInstance() { TypedNodeInstance = null; }

    public override int NodeInputCount { get => base.NodeInputCount + 2; }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index); 
        if (result is not null) return result;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: index -= 2; return default;
        }
    }

    // Set to true here as well, so both operand orders behave the same in this respect.
    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "÷";

    public Div_Color32_Byte() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<color32>>();
        B = new SyncRef<INodeValueOutput<byte>>();
    }

    // Same 0 to 4 layout, so member 3 is the color32 in this class but the byte in
    // Div_Byte_Color32.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.A,
        4 => this.B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static Div_Color32_Byte __New() { return new Div_Color32_Byte(); }
}
