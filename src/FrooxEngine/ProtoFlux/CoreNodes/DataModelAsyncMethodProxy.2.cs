/*
 * Abstract base for asynchronous breakable flow nodes that reference a delegate of type D through
 * a global ref. Method is created in InitializeSyncMembers after the base members. It takes the
 * first global ref slot following the base class's refs.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public abstract class DataModelAsyncMethodProxy<D> : AsyncActionBreakableFlowNode<FrooxEngineContext> where D : Delegate
{
    public SyncRef<IGlobalValueProxy<D>> Method;

    public override Type NodeType => typeof(DataModelAsyncMethodProxy<D>);

    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    protected override ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
        if (globalRefInternal != null)
        {
            return globalRefInternal;
        }

        // Example: if the base has two global refs, a request for 2 arrives here as 0 and returns
        // Method. A request for 3 arrives as 1, leaves as 0 and yields null for the next level.
        if (index == 0)
        {
            return Method;
        }

        index--;                                   
        return null;
    }

    protected DataModelAsyncMethodProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Method = new SyncRef<IGlobalValueProxy<D>>();
    }
}
