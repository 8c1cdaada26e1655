/*
 * Wraps a runtime SetLocalPosition node as a TransformSetter that adds one input, Position, a
 * reference to a float3 value output. The wrapper either creates the runtime node through
 * Instantiate or adopts an existing one through AssociateInstanceInternal, and holds it in
 * TypedNodeInstance until ClearInstance. Position is reached by input index only after the inputs
 * the base class reports first.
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
public class SetLocalPosition : TransformSetter
{
    // Points at the node output that supplies the float3; the reference object is created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float3>> Position;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPosition);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPosition TypedNodeInstance { get; private set; }
    // Null until Instantiate or AssociateInstanceInternal has run, and again after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance in between throws, so Instantiate cannot
        // silently replace a node already held.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPosition();
        TypedNodeInstance = instance;
        // Returns null instead of throwing when the new node cannot be cast to N;
        // TypedNodeInstance is set either way.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Unlike Instantiate, this overwrites any node already held, as long as the given node is
        // this runtime type or derives from it.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPosition instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPosition));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One input more than the base, matching the single case GetInputInternal serves after the
    // base.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the lower indices first; on a miss it hands back an index relative to this
        // class's inputs, so 0 here is Position.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Position;
            default:
            // Shifts past this class's one input on a miss, so an index of 2 leaves as 1 for any
            // class deriving from this one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Position = new SyncRef<INodeValueOutput<float3>>();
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
            return Position;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
