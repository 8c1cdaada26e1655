/*
 * Wraps a runtime SetLocalScale node as a TransformSetter that adds one input, Scale, a reference
 * to a float3 value output. The wrapper creates its runtime node through Instantiate or takes an
 * existing one through AssociateInstanceInternal, and ClearInstance releases it so Instantiate can
 * run again. Scale follows the base class's inputs in input numbering and sits at sync member
 * index 5.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
public class SetLocalScale : TransformSetter
{
    // References the float3 output that supplies the scale; its reference object is created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float3>> Scale;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalScale);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalScale TypedNodeInstance { get; private set; }
    // Null until a node is created or associated, and again after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A repeat Instantiate throws while a node is held, so the held node is never swapped out
        // this way.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalScale();
        TypedNodeInstance = instance;
        // A null result only means the cast to N failed; the node is still stored.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Replaces any held node as long as the given node is this runtime type or derives from
        // it; otherwise it throws.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalScale instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalScale));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base inputs plus Scale, which matches the single case in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Lower indices go to the base; a null result leaves index relative to this class, so 0
        // selects Scale.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Scale;
            default:
            // Moves the index past Scale on a miss; for example 4 becomes 3 for any class deriving
            // from this one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // The base runs first so its members exist before Scale is created.
        base.InitializeSyncMembers();
        Scale = new SyncRef<INodeValueOutput<float3>>();
    }

    // Indices 0 to 4 belong to the base classes (Next at 3, Instance at 4); this class's inputs
    // follow from 5.
    public override ISyncMember GetSyncMember(int index)
    {
        switch(index)
        {
            case 0:
            return persistent;
            case 1:
            return updateOrder;
            case 2:
            return EnabledField;
            case 3:
            return Next;
            case 4:
            return Instance;
            case 5:
            return Scale;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
