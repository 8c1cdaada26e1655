/*
 * Abstract update-driven base for delay nodes over T. It adds one float input, DelaySeconds, after
 * the UpdateBase inputs and shows the name Delay.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility;

[Grouping("Engine.DelayValue")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public abstract class DelayBase<T> : UpdateBase
{
    public SyncRef<INodeValueOutput<float>> DelaySeconds;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility.DelayBase<T>);

    public override int NodeInputCount => base.NodeInputCount + 1;

    // After the base inputs, slot 0 is DelaySeconds; otherwise the index is moved past this one
    // slot for subclasses.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var ret = base.GetInputInternal(ref index);
        if (ret != null) return ret;
        if (index == 0) return DelaySeconds;
        index -= 1;
        return null;
    }

    public override string NodeName => "Delay";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Allocated after the base members are initialized.
        DelaySeconds = new SyncRef<INodeValueOutput<float>>();
    }
}
