/*
 * Abstract base for nodes that expose a reference of type R, an ISyncRef<T> for a world element T,
 * as an IVariable<FrooxEngineContext, T>. The node is both the function node producing that
 * variable and an implementation of it. It adds one input, Reference, numbered after the base
 * inputs. It leaves the runtime node and the sync member table to subclasses, which choose R.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
[Grouping("Engine.RefAsVariable")]
public abstract class ReferenceAsVariable<T, R> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Runtimes.Execution.IVariable<FrooxEngineContext, T>>, INode, IProtoFluxNode<INode> where T : class, IWorldElement where R : ISyncRef<T>
{
    // Refers to another node's output that yields an R. The subclasses in this document use
    // SyncRef<T> and ISyncRef<T>.
    public SyncRef<INodeObjectOutput<R>> Reference;

    public override Type NodeType => typeof(ReferenceAsVariable<T, R>);

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        // An index 0 left by the base is Reference. Higher indices drop by one for a subclass.
        if (index == 0)
        {
            return Reference;
        }

        index--;                                   
        return null;
    }

    public override string NodeName => "RefAsVariable";

    protected ReferenceAsVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Reference = new SyncRef<INodeObjectOutput<R>>();
    }
}
