/*
 * Wraps a runtime SetLocalRotation node as a TransformSetter that adds one input, Rotation, a
 * reference to a floatQ value output. Instantiate creates the runtime node once,
 * AssociateInstanceInternal adopts an existing node of the matching type, and ClearInstance drops
 * the held node. Rotation is numbered after the base class's inputs for input lookup and takes
 * sync member index 5.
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
public class SetLocalRotation : TransformSetter
{
    // References the node output that supplies the floatQ; the reference object is created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<floatQ>> Rotation;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalRotation);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalRotation TypedNodeInstance { get; private set; }
    // Null before a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is held; ClearInstance lifts the
        // guard.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalRotation();
        TypedNodeInstance = instance;
        // When the node cannot be cast to N the caller gets null, although TypedNodeInstance still
        // holds the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node of this runtime type or a subtype replaces whatever is held; other types fall
        // through to the ArgumentException.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalRotation instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetLocalRotation));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base count plus Rotation, the one case GetInputInternal serves after the base.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base answers for its own indices first; a null result means index now counts from
        // this class's inputs.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Rotation;
            default:
            // On a miss the index moves past Rotation, so 1 becomes 0 for any class deriving from
            // this one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then Rotation.
        base.InitializeSyncMembers();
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
            return Rotation;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
