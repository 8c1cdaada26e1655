/*
 * Wraps one ProtoFlux runtime GreaterThan_Ulong2 node as a synced component. Its two ulong2
 * inputs, A and B, are references to other nodes' value outputs, and its result is a bool2. The
 * wrapper holds at most one runtime node: Instantiate creates it, AssociateInstanceInternal adopts
 * an existing one, and ClearInstance drops it so that either call can be used again. Inputs are
 * looked up by index after the base class's own inputs, and the sync member indices put the base's
 * three members before A and B.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Returns true for all entries in which A is greater than B
/// </summary>
[Grouping("Core.Operators.GreaterThan")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterThan_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already held. If N is not a type the new node converts to, the
    // as-cast returns null, yet TypedNodeInstance has already been set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException($"Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong2();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only an instance of this exact runtime type is adopted. Anything else, null included,
        // reaches the ArgumentException below and leaves TypedNodeInstance unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong2 node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterThan_Ulong2)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

        // Here index is whatever the base call left. 0 gives A and 1 gives B; any other value, say
        // 4, is reduced by 2 to 2 and null is returned.
        switch (index)
        {
            case 0:
                return this.A;
            case 1:
                return this.B;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => ">";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
    }

    // Indices 0 to 2 name the base members and 3 and 4 name A and B; 5 or a negative index throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => this.A,
            4 => this.B,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static GreaterThan_Ulong2 __New()
    {
        return new GreaterThan_Ulong2();
    }
}
