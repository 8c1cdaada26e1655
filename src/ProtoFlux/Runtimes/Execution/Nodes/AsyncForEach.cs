/*
 * Describes an asynchronous for-each node over any IEnumerable<TElement>. It has two inputs, the
 * collection and a Reverse flag, and four impulse outputs; NodeType names the runtime node that
 * does the looping. Inputs and impulses are looked up by handing the base class a shared ref index
 * first, and each count property must add exactly as many entries as its lookup switch handles.
 */
using System;
using System.Collections.Generic;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public abstract class AsyncForEach<TCollection, TElement> : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext> where TCollection : IEnumerable<TElement>
{
    public SyncRef<INodeObjectOutput<TCollection>> Collection;

    public SyncRef<INodeValueOutput<bool>> Reverse;

    public SyncRef<INodeOperation> LoopStart;

    public SyncRef<INodeOperation> LoopIteration;

    public SyncRef<INodeOperation> LoopFailed;

    public SyncRef<INodeOperation> LoopEnd;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncForEach<TCollection, TElement>);

    // Adds 2 to the base count, one for each case that GetInputInternal handles.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeImpulseCount => base.NodeImpulseCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves the indices it owns first. When it returns null, index has been
        // reduced past the base's inputs, so 0 here means Collection. Example: a remaining 1
        // returns Reverse, while a remaining 5 becomes 3 and null is returned, so a further
        // subclass can keep counting from that reduced index.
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

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        // Uses the same chaining for impulses: 0 to 3 map to LoopStart, LoopIteration, LoopFailed
        // and LoopEnd, and a remaining 4 becomes 0 with null returned.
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

    public override string NodeName => "Async ForEach";

    protected override void InitializeSyncMembers()
    {
        // The base runs first so the inherited sync members exist before these six references are
        // created.
        base.InitializeSyncMembers();
        this.Collection = new SyncRef<INodeObjectOutput<TCollection>>();
        this.Reverse = new SyncRef<INodeValueOutput<bool>>();
        this.LoopStart = new SyncRef<INodeOperation>();
        this.LoopIteration = new SyncRef<INodeOperation>();
        this.LoopFailed = new SyncRef<INodeOperation>();
        this.LoopEnd = new SyncRef<INodeOperation>();
    }
}
