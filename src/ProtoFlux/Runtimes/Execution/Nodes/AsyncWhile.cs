/*
 * Describes an asynchronous while-loop node with one bool Condition input and LoopStart,
 * LoopIteration and LoopEnd impulses, bound to the runtime AsyncWhile named by NodeType. The
 * runtime instance is created by Instantiate or attached by AssociateInstanceInternal, and
 * ClearInstance releases it. Inputs and impulses are resolved by letting the base consume a shared
 * ref index first, and GetSyncMember gives the fixed member numbering.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class AsyncWhile : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // This is a reference to another node's bool output; the node declares no value outputs of its
    // own.
    public SyncRef<INodeValueOutput<bool>> Condition;

    public SyncRef<INodeOperation> LoopStart;

    public SyncRef<INodeOperation> LoopIteration;

    public SyncRef<INodeOperation> LoopEnd;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile);

    public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiating twice throws, so ClearInstance has to come between two calls.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile typeNode =
            new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile();
        TypedNodeInstance = typeNode;
        // Returns null if N is not compatible with the runtime AsyncWhile, although
        // TypedNodeInstance is still set.
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only a runtime AsyncWhile is accepted; any other node type throws ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncWhile)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    // Adds 3, matching the three impulse cases below.
    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // Condition is the only input. After the base, 0 returns it and any other value is reduced
        // by 1; for example, 3 becomes 2 and null is returned.
        if (index == 0)
        {
            return this.Condition;
        }

        index -= 1;
        return null;
    }

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
        if (impulseInternal != null)
        {
            return impulseInternal;
        }

        // Impulses 0 to 2 are LoopStart, LoopIteration and LoopEnd, and a remaining 3 becomes 0.
        switch (index)
        {
            case 0:
                return this.LoopStart;
            case 1:
                return this.LoopIteration;
            case 2:
                return this.LoopEnd;
            default:
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "Async While";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Condition = new SyncRef<INodeValueOutput<bool>>();
        this.LoopStart = new SyncRef<INodeOperation>();
        this.LoopIteration = new SyncRef<INodeOperation>();
        this.LoopEnd = new SyncRef<INodeOperation>();
    }

    // The inherited members take 0 to 2, then Condition is 3 and the three impulses are 4 to 6; 7
    // or more throws.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Condition,
            4 => this.LoopStart,
            5 => this.LoopIteration,
            6 => this.LoopEnd,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static AsyncWhile __New() => new AsyncWhile();
}
