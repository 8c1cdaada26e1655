/*
 * Abstract base for function nodes with an output of type T that reference a source of type E,
 * where E is a class implementing IChangeable. The source is not a wired input but a global
 * reference, Source, to an IGlobalValueProxy<E>. It is numbered after the base class's global
 * refs. Creating and attaching the runtime node is left to subclasses.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Engine.ChangeableSource")]
public abstract class ChangeableSource<E, T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<FrooxEngineContext, T> where E : class, IChangeable
{
    public SyncRef<IGlobalValueProxy<E>> Source;

    public override Type NodeType => typeof(ChangeableSource<E, T>);

    // This adds one global ref to the base count, and GetGlobalRefInternal must serve exactly that
    // slot.
    public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

    protected override ISyncRef GetGlobalRefInternal(ref int index)
    {
        ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
        if (globalRefInternal != null)
        {
            return globalRefInternal;
        }

        // If the base leaves index at 0, the slot is Source. Otherwise the index is reduced by one
        // and null is returned, so a subclass sees its own zero-based index.
        if (index == 0)
        {
            return Source;
        }

        index--;                                   
        return null;
    }

    public override string NodeName => "ChangeableSource";

    protected ChangeableSource()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Source = new SyncRef<IGlobalValueProxy<E>>();
    }

    // Source follows the three common members at index 3.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Source;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
