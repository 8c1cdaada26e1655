/*
 * Wraps a runtime SetLocalPositionRotation node as a TransformSetter that adds two inputs:
 * Position, a float3 value output, and Rotation, a floatQ value output. The runtime node is either
 * made by Instantiate or adopted by AssociateInstanceInternal, and held in TypedNodeInstance until
 * ClearInstance. Position and Rotation are numbered after the base class's inputs, in that order,
 * both for input lookup and for sync member lookup.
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
public class SetLocalPositionRotation : TransformSetter
{
    // Position and Rotation are separate references, so each can point at a different node output.
    public SyncRef<INodeValueOutput<float3>> Position;
    public SyncRef<INodeValueOutput<floatQ>> Rotation;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPositionRotation);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPositionRotation TypedNodeInstance { get; private set; }
    // Null until a runtime node is created or associated, and null again after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws on a repeat call while a node is held; call ClearInstance first to create a fresh
        // one.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPositionRotation();
        TypedNodeInstance = instance;
        // A failed cast to N returns null, but the new node is already stored in
        // TypedNodeInstance.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts this runtime type or a subtype and overwrites any node already held, which
        // Instantiate refuses to do.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPositionRotation instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalPositionRotation));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs above the base count, one for each case in GetInputInternal below.
    public override int NodeInputCount => base.NodeInputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs come first; only when the base returns null is index relative to this class,
        // with 0 for Position and 1 for Rotation.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Position;
            case 1:
            return Rotation;
            default:
            // On a miss the index drops by this class's two inputs; for example 3 becomes 1 for
            // any class deriving from this one.
            index -= 2;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are set up before this class adds its two references.
        base.InitializeSyncMembers();
        Position = new SyncRef<INodeValueOutput<float3>>();
        Rotation = new SyncRef<INodeValueOutput<floatQ>>();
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
            default:
            // Negative indices and any index above 6 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
