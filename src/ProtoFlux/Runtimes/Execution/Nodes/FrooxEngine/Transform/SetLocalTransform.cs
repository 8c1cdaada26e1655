/*
 * Wraps a runtime SetLocalTransform node as a TransformSetter that adds three inputs: Position and
 * Scale as float3 value outputs and Rotation as a floatQ value output. The runtime node is made
 * once by Instantiate or adopted by AssociateInstanceInternal, and dropped by ClearInstance. After
 * the base class's inputs come Position, Rotation and Scale, in that order, for both input and
 * sync member lookup, so those three orders must change together.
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
public class SetLocalTransform : TransformSetter
{
    // Each of the three fields is an independent reference to a node output, created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float3>> Position;
    public SyncRef<INodeValueOutput<floatQ>> Rotation;
    public SyncRef<INodeValueOutput<float3>> Scale;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalTransform);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalTransform TypedNodeInstance { get; private set; }
    // Null before a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws while a node is held; ClearInstance must run in between.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalTransform();
        TypedNodeInstance = instance;
        // Yields null if the node cannot be cast to N, while TypedNodeInstance keeps the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Overwrites any held node when the given node is this runtime type or a subtype; any
        // other type throws.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalTransform instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalTransform));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three inputs above the base count, one for each case served in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 3;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base takes its indices first; on a null result, 0, 1 and 2 here select Position,
        // Rotation and Scale.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Position;
            case 1:
            return Rotation;
            case 2:
            return Scale;
            default:
            // On a miss the index drops by three; for example 5 becomes 2 for any class deriving
            // from this one.
            index -= 3;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // The base creates its members before these three references are created in declaration
        // order.
        base.InitializeSyncMembers();
        Position = new SyncRef<INodeValueOutput<float3>>();
        Rotation = new SyncRef<INodeValueOutput<floatQ>>();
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
            return Position;
            case 6:
            return Rotation;
            case 7:
            return Scale;
            default:
            // Negative indices and any index above 7 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
