/*
 * Wraps a runtime value-function node with a float result and no inputs or outputs of its own. Its
 * members only handle the cached runtime instance: creating it once, adopting an existing one, or
 * clearing it. GetSyncMember numbers just the three base members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Display" })]
public class LocalWindowAspectRatio : ValueFunctionNode<FrooxEngineContext, float>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowAspectRatio);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowAspectRatio TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // A second call throws until ClearInstance runs. The node is cached before the as-cast, so an
    // N it cannot convert to gives null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowAspectRatio();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts only a node of exactly this runtime type; null or a different type throws.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowAspectRatio typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowAspectRatio)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Indices 0 to 2 are the only valid ones, because this class adds no synchronized members.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static LocalWindowAspectRatio __New()
    {
        return new LocalWindowAspectRatio();
    }
}
