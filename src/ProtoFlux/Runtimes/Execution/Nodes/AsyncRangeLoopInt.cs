/*
 * Describes an integer range loop node that runs asynchronously. It has Start, End and StepSize
 * inputs, LoopStart, LoopIteration and LoopEnd impulses, and a Current value output. It also
 * manages the link to its runtime node through TypedNodeInstance: Instantiate creates that node,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it. GetSyncMember
 * gives a fixed numbering of the inherited and own sync members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
[Grouping("Core.AsyncRangeLoop")]
public class AsyncRangeLoopInt : AsyncActionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public SyncRef<INodeValueOutput<int>> Start;

    public SyncRef<INodeValueOutput<int>> End;

    public SyncRef<INodeValueOutput<int>> StepSize;

    public SyncRef<INodeOperation> LoopStart;

    public SyncRef<INodeOperation> LoopIteration;

    public SyncRef<INodeOperation> LoopEnd;

    public NodeValueOutput<int> Current;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt);

    // Holds the runtime node. It is null until Instantiate or AssociateInstanceInternal sets it,
    // and ClearInstance resets it to null. NodeInstance exposes the same object through the core
    // interface.
    public global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second instantiation is refused, so ClearInstance must run before the node can be
        // instantiated again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt typeNode =
            new global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt();
        TypedNodeInstance = typeNode;
        // The as cast yields null when the runtime node is not an N, yet TypedNodeInstance stays
        // set in that case.
        return typeNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Only the matching runtime type is accepted, and unlike Instantiate this overwrites any
        // instance already held; any other node throws ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt node2)
        {
            TypedNodeInstance = node2;
            return;
        }

        throw new ArgumentException(
            $"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.AsyncRangeLoopInt)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds 3, matching Start, End and StepSize in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // After the base, indices 0, 1 and 2 are Start, End and StepSize; for example, 4 becomes 1
        // and null is returned.
        switch (index)
        {
            case 0:
                return this.Start;
            case 1:
                return this.End;
            case 2:
                return this.StepSize;
            default:
                index -= 3;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        // Current is the single output, so any remaining index above 0 is reduced by 1.
        if (index == 0)
        {
            return this.Current;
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

        // Three impulses here, LoopStart, LoopIteration and LoopEnd, so anything past them is
        // reduced by 3.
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

    public override string NodeName => "Async Range Loop";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Start = new SyncRef<INodeValueOutput<int>>();
        this.End = new SyncRef<INodeValueOutput<int>>();
        this.StepSize = new SyncRef<INodeValueOutput<int>>();
        this.LoopStart = new SyncRef<INodeOperation>();
        this.LoopIteration = new SyncRef<INodeOperation>();
        this.LoopEnd = new SyncRef<INodeOperation>();
        this.Current = new NodeValueOutput<int>();
    }

    // Numbers the three inherited members 0 to 2 and then this node's fields in declaration order,
    // 3 to 9; any other index, such as 10, throws. This table has to change whenever members are
    // added or reordered.
    public override ISyncMember GetSyncMember(int index) =>
        index switch
        {
            0 => this.persistent,
            1 => this.updateOrder,
            2 => this.EnabledField,
            3 => this.Start,
            4 => this.End,
            5 => this.StepSize,
            6 => this.LoopStart,
            7 => this.LoopIteration,
            8 => this.LoopEnd,
            9 => this.Current,
            _ => throw new ArgumentOutOfRangeException()
        };

    // Static factory that returns a new node through the parameterless constructor.
    public static AsyncRangeLoopInt __New() => new AsyncRangeLoopInt();
}
