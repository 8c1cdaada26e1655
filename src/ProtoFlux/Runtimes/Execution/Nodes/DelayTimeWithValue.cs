using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

/// <summary>
/// Shared base of the time delays that carry a value: after the async flow's Next it adds the
/// OnTriggered impulse, the Value input and the DelayedValue output; each subclass adds its
/// typed Duration input and the runtime binding.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public abstract class DelayTimeWithValue<T> : AsyncActionFlowNode<ExecutionContext> where T : unmanaged
{
    public SyncRef<INodeOperation> OnTriggered;

    public SyncRef<INodeValueOutput<T>> Value;

    public NodeValueOutput<T> DelayedValue;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayTimeWithValue<T>);

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    public sealed override int NodeImpulseCount => base.NodeImpulseCount + 1;

    // Value comes right after the base inputs; a miss lowers index by one so that the Duration
    // subclasses count from zero.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) return inputInternal;
        if (index == 0) return Value;
        index--;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null) return outputInternal;
        if (index == 0) return DelayedValue;
        index--;
        return null;
    }

    protected sealed override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
        if (impulseInternal != null) return impulseInternal;
        if (index == 0) return OnTriggered;
        index--;
        return null;
    }

    public override string NodeName => "Time Delay with Data";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        OnTriggered = new SyncRef<INodeOperation>();
        Value = new SyncRef<INodeValueOutput<T>>();
        DelayedValue = new NodeValueOutput<T>();
    }
}
