/*
 * Wraps a runtime breakable action-flow node with one input, ModifiedComponent, an IComponent
 * supplied by another node's output. One runtime node is bound into TypedNodeInstance at a time,
 * and the input is reached by index after the base class's inputs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class NotifyModified : ActionBreakableFlowNode<FrooxEngineContext>
{
    // Input slot 0 of this class, counted by the extra one in NodeInputCount.
    public SyncRef<INodeObjectOutput<IComponent>> ModifiedComponent;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Stops a second binding; ClearInstance must run before another Instantiate.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified notifyModified = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified();
        TypedNodeInstance = notifyModified;
        return notifyModified as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified notifyModified = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified;
        if (notifyModified != null)
        {
            TypedNodeInstance = notifyModified;
            return;
        }
        // A null node fails the cast too and reaches this exception.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Consulted only when the base returned null, so 0 here is relative to this class.
        if (index == 0)
        {
            return ModifiedComponent;
        }
        // Moves index past the single slot, so a remaining 3 leaves as 2 for any further override.
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        ModifiedComponent = new SyncRef<INodeObjectOutput<IComponent>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Next at 3 comes from the base class; ModifiedComponent follows at 4 and any higher index
        // throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Next, 
            4 => ModifiedComponent, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static NotifyModified __New()
    {
        return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interactions.NotifyModified();
    }
}
