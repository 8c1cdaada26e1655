/*
 * Abstract base for event nodes that target an IGrabbable: it adds one global reference,
 * Grabbable, after the base class's own. Binding a runtime node is left to subclasses.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public abstract class GrabbableEvents : VoidNode<FrooxEngineContext>
{
    public SyncRef<IGlobalValueProxy<IGrabbable>> Grabbable;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableEvents);
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
        if (globalRefInternal != null)
        {
            return globalRefInternal;
        }
        if (index == 0)
        {
            return Grabbable;
        }
        // Hands on the remaining index minus one, so subclass global references start at 0.
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Grabbable = new SyncRef<IGlobalValueProxy<IGrabbable>>();
    }
}
