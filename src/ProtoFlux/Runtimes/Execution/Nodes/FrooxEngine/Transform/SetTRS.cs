/*
 * Wraps a runtime SetTRS node as a TransformSetter whose one added input, TRS, references a
 * float4x4 value output, so a single matrix carries the value. The runtime node is made once
 * through Instantiate or adopted through AssociateInstanceInternal, and released by ClearInstance.
 * TRS is numbered after the base class's inputs for input lookup and sits at sync member index 5.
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
public class SetTRS : TransformSetter
{
    // References the float4x4 output; the reference object is created in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float4x4>> TRS;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetTRS);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetTRS TypedNodeInstance { get; private set; }
    // Null before a node is created or associated, and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws on a repeat call while a node is held; ClearInstance allows a new one.
        if(TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetTRS();
        TypedNodeInstance = instance;
        // The node is stored even when the cast to N fails and null is returned.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Replaces any held node with one of this runtime type or a subtype; other types throw.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetTRS instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        	
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetTRS));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One input above the base count, matching the TRS case in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base takes its indices first; a null result means index counts from this class's
        // inputs, so 0 is TRS.
        var res = base.GetInputInternal(ref index);
        if(res != null)
            return res;
        switch(index)
        {
            case 0:
            return TRS;
            default:
            // On a miss the index moves past TRS, so 1 becomes 0 for any class deriving from this
            // one.
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        // The base creates its members before TRS is created.
        base.InitializeSyncMembers();
        TRS = new SyncRef<INodeValueOutput<float4x4>>();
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
            return TRS;
            default:
            // Negative indices and any index above 5 throw.
            throw new ArgumentOutOfRangeException();
        }
    }
}
