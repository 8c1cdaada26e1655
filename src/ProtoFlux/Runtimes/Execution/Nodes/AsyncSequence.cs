/*
 * Describes an asynchronous sequence node whose only connection is Calls, a list of operations
 * exposed as an impulse list rather than as fixed impulses. It binds to its runtime node through
 * TypedNodeInstance with the same instantiate, associate and clear steps as the other nodes here.
 * GetSyncMember numbers Calls directly after the three inherited members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class AsyncSequence : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Because Calls is a list, the class does not fix how many operations follow; the whole list
    // counts as one impulse list.
    public SyncRefList<INodeOperation> Calls;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence);

    public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Throws if a runtime node is already held; ClearInstance must run first.
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence typeNode =
            new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence();
        TypedNodeInstance = typeNode;
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence node2)
        {
            // Replaces any instance already held, with no check for a previous one.
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncSequence)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds 1, because Calls counts as a single entry however many operations it holds.
    public override int NodeImpulseListCount => base.NodeImpulseListCount + 1;

    protected override ISyncList GetImpulseListInternal(ref int index)
    {
        // The base lists are resolved first. After them, 0 is Calls, and any other value is
        // reduced by 1 with null returned.
        ISyncList impulseListInternal = base.GetImpulseListInternal(ref index);
        if (impulseListInternal != null)
        {
            return impulseListInternal;
        }

        if (index == 0)
        {
            return this.Calls;
        }

        index -= 1;
        return null;
    }

    public override string NodeName => "Async Sequence";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Calls = new SyncRefList<INodeOperation>();
    }

    // Calls is member 3; index 4 or above throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Calls,
            _ => throw new ArgumentOutOfRangeException()
        };

    public static AsyncSequence __New() => new AsyncSequence();
}
