/*
 * Concrete form of the reference-as-variable node with R fixed to SyncRef<T>, so its input takes
 * outputs yielding that concrete reference type. It adds no members of its own. It only binds the
 * runtime ReferenceAsVariable<T> from the global namespace through Instantiate,
 * AssociateInstanceInternal and ClearInstance, and numbers the inherited Reference in
 * GetSyncMember.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ReferenceAsVariable<T> : ReferenceAsVariable<T, SyncRef<T>> where T : class, IWorldElement
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call throws until ClearInstance has reset TypedNodeInstance.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T>();
        TypedNodeInstance = associatedNode;
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T>;
        // Nodes that are neither this runtime type nor derived from it raise ArgumentException.
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceAsVariable<T>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public ReferenceAsVariable()
    {
    }

    // Only the base members are created here. Reference comes from the generic base class.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Only four members exist, and the inherited Reference is last at 3.
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Reference;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Factory for the data-model node. The runtime node comes from Instantiate.
    public static ReferenceAsVariable<T> __New()
    {
        return new ReferenceAsVariable<T>();
    }
}
