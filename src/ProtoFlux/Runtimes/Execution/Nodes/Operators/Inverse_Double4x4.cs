/*
 * Wraps one ProtoFlux runtime Inverse_Double4x4 node as a synced component. It has a single
 * double4x4 input A, which is a reference to another node's value output, and its result is also a
 * double4x4. At most one runtime node is held: Instantiate creates it, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance drops it so that either call can be used again. Both
 * the input lookup and the sync member indices place the base class's entries first and A after
 * them.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Computes the inverse of A
/// </summary>
[Grouping("Core.Operators.Inverse")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
public class Inverse_Double4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4x4>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.double4x4>> A;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Inverse_Double4x4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Inverse_Double4x4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already held. If N is not a type the new node converts to, the
    // as-cast returns null, yet TypedNodeInstance has already been set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException($"Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Inverse_Double4x4();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only an instance of this exact runtime type is adopted. Anything else, null included,
        // reaches the ArgumentException below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Inverse_Double4x4 node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Inverse_Double4x4)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input is not null)
            return input;

        // Here index is whatever the base call left. 0 gives A; any other value, say 3, is reduced
        // by 1 to 2 and null is returned.
        switch (index)
        {
            case 0:
                return this.A;
        }
        index -= 1;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    // Rich-text label that shows M with a superscript -1, then on a new line a quarter-size
    // caption.
    public override string NodeName => "M<sup>-1</sup><br><size=25%>(inverse)";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.double4x4>>();
    }

    // Indices 0 to 2 name the base members and 3 names A; 4 or a negative index throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => this.A,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static Inverse_Double4x4 __New()
    {
        return new Inverse_Double4x4();
    }
}
