/*
 * Wraps a runtime TransformDirection node as a value-producing node that returns a float3 under a
 * FrooxEngineContext, rather than as a TransformSetter. It takes three inputs: FromSpace and
 * ToSpace reference Slot object outputs, and SourceDirection references a float3 value output.
 * Like the setter wrappers, it creates the runtime node through Instantiate or adopts one through
 * AssociateInstanceInternal, and releases it through ClearInstance. The three inputs keep the same
 * order in input numbering, initialization and sync member indices.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class TransformDirection : ValueFunctionNode<FrooxEngineContext, float3>
{
    // FromSpace and ToSpace take object outputs of Slot, while SourceDirection takes a value
    // output of float3.
    public SyncRef<INodeObjectOutput<Slot>> FromSpace;
    public SyncRef<INodeObjectOutput<Slot>> ToSpace;
    public SyncRef<INodeValueOutput<float3>> SourceDirection;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformDirection);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformDirection TypedNodeInstance { get; private set; }
    // Null until a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws on a repeat call while a node is held; ClearInstance allows a new one.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformDirection();
        TypedNodeInstance = instance;
        // The node is stored even when the cast to N fails and null is returned.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Replaces any held node with one of this runtime type or a subtype; other types throw.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformDirection instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.TransformDirection));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three inputs above whatever the value-node base reports.
    public override int NodeInputCount => base.NodeInputCount + 3;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base answers first; on a null result, 0, 1 and 2 select FromSpace, ToSpace and
        // SourceDirection.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return FromSpace;
            case 1:
            return ToSpace;
            case 2:
            return SourceDirection;
            default:
            // On a miss the index drops by three, so 4 becomes 1 for any class deriving from this
            // one.
            index -= 3;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        FromSpace = new SyncRef<INodeObjectOutput<Slot>>();
        ToSpace = new SyncRef<INodeObjectOutput<Slot>>();
        SourceDirection = new SyncRef<INodeValueOutput<float3>>();
    }

    // The value-node base has no Next or Instance members, so the three inputs start at index 3
    // instead of 5.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0: return persistent;
        case 1: return updateOrder;
        case 2: return EnabledField;
        case 3: return FromSpace;
        case 4: return ToSpace;
        case 5: return SourceDirection;
        // Negative indices and any index above 5 throw.
        default: throw new ArgumentOutOfRangeException();
        }
    }
}
