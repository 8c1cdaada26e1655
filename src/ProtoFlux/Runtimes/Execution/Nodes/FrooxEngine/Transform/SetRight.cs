/*
 * Wraps a runtime SetRight node as a TransformSetter that adds one input, Right, a reference to a
 * float3 value output, and files it under the Transform/Direction category. Instantiate creates
 * the runtime node only when none is held, AssociateInstanceInternal adopts one of the matching
 * type, and ClearInstance releases it. Right is numbered after the base class's inputs and takes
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
public class SetRight : TransformSetter
{
    // References the float3 output that supplies the value; the reference object is created in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float3>> Right;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetRight);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetRight TypedNodeInstance { get; private set; }
    // Null until a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses to create a second runtime node while one is held.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetRight();
        TypedNodeInstance = instance;
        // A null return means only that the cast to N failed; the node is stored regardless.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts this runtime type or a subtype and replaces any held node; any other node
        // throws.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetRight instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetRight));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base inputs plus Right, the one case GetInputInternal serves after the base.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base answers first; a null result leaves index relative to this class, so 0 selects
        // Right.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return Right;
            default:
            // On a miss the index moves past Right, so 2 becomes 1 for any class deriving from
            // this one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created before Right.
        base.InitializeSyncMembers();
        Right = new SyncRef<INodeValueOutput<float3>>();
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
            return Right;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
