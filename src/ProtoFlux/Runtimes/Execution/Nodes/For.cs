/*
 * Wraps the runtime For loop node as an action node on the basic ExecutionContext. It adds two
 * inputs, Count and Reverse, and one output, Iteration, the node's own value output. It also adds
 * three impulses: LoopStart, LoopIteration and LoopEnd. Each of the three lookup methods adds its
 * local entries after the base ones, and each count property must match its switch. The runtime
 * node is bound once by Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class For : ActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Reference to the int output that gives the number of iterations; it is input index 0 after
    // the base inputs.
    public SyncRef<INodeValueOutput<int>> Count;
    // Reference to the bool output that sets the loop direction; it is local input index 1.
    public SyncRef<INodeValueOutput<bool>> Reverse;
    // LoopStart and LoopIteration refer to ISyncNodeOperation, while LoopEnd refers to the wider
    // INodeOperation, so only operations of the narrower interface can be wired to the first two.
    public SyncRef<ISyncNodeOperation> LoopStart;
    public SyncRef<ISyncNodeOperation> LoopIteration;
    public SyncRef<INodeOperation> LoopEnd;

    // Owned output rather than a reference, so other nodes link to it; it is the only output this
    // node adds.
    public NodeValueOutput<int> Iteration;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.For);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.For TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime For node only when none is bound; otherwise it throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.For node = new global::ProtoFlux.Runtimes.Execution.Nodes.For();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.For typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.For));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These three counts (two inputs, one output, three impulses) must match the local cases in
    // GetInputInternal, GetOutputInternal and GetImpulseInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;
    public override int NodeOutputCount => base.NodeOutputCount + 1;
    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

    // Local index 0 is Count and 1 is Reverse. A local index of 2 or more is lowered by two and
    // returns null for any subclass.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return Count;
            case 1:
                return Reverse;
            default:
                index -= 2;
                return null;
        }
    }

    // After the base outputs, local index 0 is Iteration; other indexes are lowered by one and
    // return null.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput baseResult = base.GetOutputInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return Iteration;
            default:
                index -= 1;
                return null;
        }
    }

    // Impulses are numbered like inputs. For example, if the base had one impulse, overall index 1
    // arrives as 0 and gives LoopStart, index 3 arrives as 2 and gives LoopEnd, and index 4
    // arrives as 3, leaves as 0, and returns null.
    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef baseResult = base.GetImpulseInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return LoopStart;
            case 1:
                return LoopIteration;
            case 2:
                return LoopEnd;
            default:
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "For";

    // All five references and the Iteration output are created after the base members, in the same
    // order GetSyncMember lists them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Count = new SyncRef<INodeValueOutput<int>>();
        Reverse = new SyncRef<INodeValueOutput<bool>>();
        LoopStart = new SyncRef<ISyncNodeOperation>();
        LoopIteration = new SyncRef<ISyncNodeOperation>();
        LoopEnd = new SyncRef<INodeOperation>();
        Iteration = new NodeValueOutput<int>();
    }

    // Positions 3 to 8 follow the allocation order above; indexes outside 0 to 8 throw.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Count;
            case 4: return Reverse;
            case 5: return LoopStart;
            case 6: return LoopIteration;
            case 7: return LoopEnd;
            case 8: return Iteration;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static For __New() => new For();
}
