/*
 * Generic abstract base for nodes that compute a value of type T from one IGrabbable input. It
 * adds that input after the base class's inputs and leaves binding a runtime node to subclasses
 * such as GrabbableGrabber.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public abstract class GrabbableObjectPropertyNode<T> : ObjectFunctionNode<FrooxEngineContext, T>
{
    public SyncRef<INodeObjectOutput<IGrabbable>> Grabbable;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.GrabbableObjectPropertyNode<T>);
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        if (index == 0)
        {
            return Grabbable;
        }
        // Reduces the remaining index by one, so any subclass input starts at 0.
        index--;
        return null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Grabbable = new SyncRef<INodeObjectOutput<IGrabbable>>();
    }
}
