/*
 * Data-model node for a synchronous call of a parameterless Action, held through the inherited
 * global ref Method. It has no inputs, outputs or members of its own. Its sync members are the
 * common three plus Next from the flow base and Method. Instantiate creates the runtime
 * SyncMethodProxy of the global FrooxEngine.ProtoFlux.CoreNodes namespace and keeps it in
 * TypedNodeInstance until ClearInstance.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using System.Runtime.ExceptionServices;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy : DataModelMethodProxy<Action>
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws on a repeat call, so ClearInstance must run before a new runtime node can be
        // made.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy associatedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy();
        TypedNodeInstance = associatedNode;
        return associatedNode as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy associatedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy;
        // Only a runtime SyncMethodProxy or a subclass is accepted. On rejection,
        // TypedNodeInstance keeps its old value.
        if (associatedNode != null)
        {
            TypedNodeInstance = associatedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Next at 3 and Method at 4 match the numbering used by the async proxy nodes, which add
        // their own members from 5 onward.
        switch (index)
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
                return Method;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory for this data-model node.
    public static SyncMethodProxy __New()
    {
        return new SyncMethodProxy();
    }
}
