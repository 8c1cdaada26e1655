/*
 * Abstract base for event nodes that target a Consumable: it adds one global reference after the
 * base class's global references. It binds no runtime node itself, so instantiation is left to
 * subclasses.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Consumable" })]
public abstract class ConsumableEvents : VoidNode<FrooxEngineContext>
{
    public SyncRef<IGlobalValueProxy<global::FrooxEngine.Consumable>> Consumable;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ConsumableEvents);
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
            return Consumable;
        }
        // Hands the remaining index on reduced by one, so a subclass's global references start
        // again at 0.
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Consumable = new SyncRef<IGlobalValueProxy<global::FrooxEngine.Consumable>>();
    }
}
