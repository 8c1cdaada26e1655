/*
 * Abstract base for synchronous breakable flow nodes that reference a delegate of type D through
 * the global ref Method. It matches the asynchronous variant except for its
 * ActionBreakableFlowNode base. Subclasses supply the runtime node and the sync member table,
 * where Method comes after Next.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public abstract class DataModelMethodProxy<D> : ActionBreakableFlowNode<FrooxEngineContext> where D : Delegate
{
    public SyncRef<IGlobalValueProxy<D>> Method;

    public override Type NodeType => typeof(DataModelMethodProxy<D>);

    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    protected override ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
        if (globalRefInternal != null)
        {
            return globalRefInternal;
        }

        // Index 0 after the base's refs is Method. Other indices drop by one, so a subclass adding
        // refs counts from zero.
        if (index == 0)
        {
            return Method;
        }

        index--;                                   
        return null;
    }

    protected DataModelMethodProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Method = new SyncRef<IGlobalValueProxy<D>>();
    }
}
