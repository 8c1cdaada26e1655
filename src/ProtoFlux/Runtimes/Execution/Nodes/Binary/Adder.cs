/*
 * Wraps a runtime Adder node as a synced component with three boolean inputs (A, B, CarryIn) and
 * two boolean outputs (Y, CarryOut). Instantiate creates the single runtime node, or
 * AssociateInstanceInternal binds an existing one, and ClearInstance releases it so a new one can
 * be made. Input and output lookups ask the base class first and only then map the remaining index
 * to this class's own slots. The added counts, the switch cases and the GetSyncMember numbering
 * must therefore stay in step.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class Adder : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public SyncRef<INodeValueOutput<bool>> A;

    public SyncRef<INodeValueOutput<bool>> B;

    public SyncRef<INodeValueOutput<bool>> CarryIn;

    public NodeValueOutput<bool> Y;

    public NodeValueOutput<bool> CarryOut;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.Adder);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.Adder TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// The added 3 must equal the number of cases in GetInputInternal, just as the added 2 on
    /// outputs matches GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    public override N Instantiate<N>()
    {
        // One runtime node per wrapper: a second call throws until ClearInstance sets the instance
        // back to null.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.Adder();
        TypedNodeInstance = instance;
        // The as cast yields null instead of throwing when the new node does not convert to N,
        // though TypedNodeInstance is still set.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Unlike Instantiate, this replaces any bound instance without a check; a node of another
        // type raises ArgumentException and leaves the old instance in place.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.Adder typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.Adder));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
            return input;
        // Reached only when the base returned null, with index counted from A: index 1 gives B,
        // while index 5 becomes 2 and returns null so the caller keeps counting.
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            case 2: return CarryIn;
            default:
                index -= 3;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        switch (index)
        {
            // Index 0 is Y and 1 is CarryOut; index 4 falls through, becomes 2 and returns null.
            case 0: return Y;
            case 1: return CarryOut;
            default:
                index -= 2;
                return null;
        }
    }

    public new static Adder __New()
    {
        return new Adder();
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<bool>>();
        B = new SyncRef<INodeValueOutput<bool>>();
        CarryIn = new SyncRef<INodeValueOutput<bool>>();
        Y = new NodeValueOutput<bool>();
        CarryOut = new NodeValueOutput<bool>();
    }

    /// <summary>
    /// Indices 0 to 2 are the inherited members and this class's fields follow in declaration order
    /// from 3; any index past 7 throws ArgumentOutOfRangeException.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => A,
            4 => B,
            5 => CarryIn,
            6 => Y,
            7 => CarryOut,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
