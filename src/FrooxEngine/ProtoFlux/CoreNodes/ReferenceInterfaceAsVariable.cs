/*
 * Concrete reference-as-variable node with R fixed to the interface ISyncRef<T>. Its Reference
 * input therefore accepts outputs typed by the interface rather than by the concrete SyncRef<T>.
 * Apart from that type argument, it mirrors the SyncRef<T> variant: it binds the runtime
 * ReferenceInterfaceAsVariable<T> from the global namespace, adds no members and numbers Reference
 * at index 3.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ReferenceInterfaceAsVariable<T> : ReferenceAsVariable<T, ISyncRef<T>> where T : class, IWorldElement
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate throws when a runtime node is already held, keeping one runtime node per
        // data-model node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T> associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T>();
        TypedNodeInstance = associatedNode;
        // An N that the runtime node does not convert to yields null, while the node still stays
        // stored.
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The as cast accepts this runtime type and its subclasses. Any other node ends in
        // ArgumentException.
        global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T> associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T>;
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ReferenceInterfaceAsVariable<T>)?.ToString());
    }

    // After this, Instantiate may create a fresh runtime node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public ReferenceInterfaceAsVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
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

    // Builds the data-model node only.
    public static ReferenceInterfaceAsVariable<T> __New()
    {
        return new ReferenceInterfaceAsVariable<T>();
    }
}
