/*
 * Describes an asynchronous for-each node over an IList<TElement>. It has the same Collection and
 * Reverse inputs and the same four loop impulses as the enumerable version, plus an Index value
 * output that this node owns. The list constraint lets the runtime node named by NodeType reach
 * elements by position. Inputs, outputs and impulses are each resolved by first letting the base
 * consume a shared ref index, and each count property adds exactly the number of cases its lookup
 * handles.
 */
using System;
using System.Collections.Generic;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public abstract class AsyncForEachWithIndex<TCollection, TElement> : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IList<TElement>
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public SyncRef<INodeValueOutput<bool>> Reverse;

    public SyncRef<INodeOperation> LoopStart;

    public SyncRef<INodeOperation> LoopIteration;

    public SyncRef<INodeOperation> LoopFailed;

    public SyncRef<INodeOperation> LoopEnd;

    // Unlike the SyncRef fields, which point at other nodes' outputs, Index is an output this node
    // provides itself.
    public NodeValueOutput<int> Index;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEachWithIndex<TCollection, TElement>);

    public override int NodeInputCount => base.NodeInputCount + 2;

    // Adds 1 for Index, the only case in GetOutputInternal.
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public override int NodeImpulseCount => base.NodeImpulseCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // After the base has taken its share of the index, 0 is Collection and 1 is Reverse; for
        // example, 3 becomes 1 and null is returned.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return this.Collection;
            case 1:
                return this.Reverse;
            default:
                index -= 2;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Once the base has passed, output 0 is Index. Any higher value is reduced by 1 and null
        // is returned; for example, 2 becomes 1.
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return this.Index;
        }
        index -= 1;
        return null;
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        // Impulses 0 to 3 are the four loop operations; anything beyond them is reduced by 4.
        ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
        if (impulseInternal != null)
        {
            return impulseInternal;
        }
        switch (index)
        {
            case 0:
                return this.LoopStart;
            case 1:
                return this.LoopIteration;
            case 2:
                return this.LoopFailed;
            case 3:
                return this.LoopEnd;
            default:
                index -= 4;
                return null;
        }
    }

    public override string NodeName => "AsyncForEachWithIndex";

    protected override void InitializeSyncMembers()
    {
        // Seven members are created after the base's members. Index must exist before
        // GetOutputInternal can hand it out.
        base.InitializeSyncMembers();
        this.Collection = new SyncRef<INodeObjectOutput<TCollection>>();
        this.Reverse = new SyncRef<INodeValueOutput<bool>>();
        this.LoopStart = new SyncRef<INodeOperation>();
        this.LoopIteration = new SyncRef<INodeOperation>();
        this.LoopFailed = new SyncRef<INodeOperation>();
        this.LoopEnd = new SyncRef<INodeOperation>();
        this.Index = new NodeValueOutput<int>();
    }
}
