/*
 * Wraps a runtime SetUp node as a TransformSetter that adds one input, Up, a reference to a float3
 * value output, and lists it under the Transform/Direction category. Instantiate creates the
 * runtime node when none is held, AssociateInstanceInternal adopts an existing one of the right
 * type, and ClearInstance releases it. Up follows the base class's inputs in input numbering and
 * takes sync member index 5.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
public class SetUp : TransformSetter
{
    // References the float3 output that supplies the value; the reference object is created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float3>> Up;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetUp);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetUp TypedNodeInstance { get; private set; }
    // Null until a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Blocks a second Instantiate while a node is held; ClearInstance must come first.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetUp();
        TypedNodeInstance = instance;
        // Returns null if the node cannot be cast to N, though TypedNodeInstance already holds it.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Overwrites any held node when the given node is this runtime type or a subtype;
        // otherwise it throws.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetUp instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetUp));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base inputs plus Up, the single case served in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Lower indices belong to the base; on a null result, 0 here selects Up.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Up;
            default:
            // On a miss the index moves past Up, so 3 becomes 2 for any class deriving from this
            // one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created before Up.
        base.InitializeSyncMembers();
        Up = new SyncRef<INodeValueOutput<float3>>();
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
            return Up;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
