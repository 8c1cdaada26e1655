/*
 * Wraps a runtime value-function node whose result is an int2. It declares no inputs or outputs of
 * its own, so its only work is creating, adopting or clearing the cached runtime node and exposing
 * the three base synchronized members.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Display" })]
public class LocalPrimaryResolution : ValueFunctionNode<FrooxEngineContext, int2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalPrimaryResolution);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalPrimaryResolution TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node only when none is cached and throws otherwise. The cast to N
    // happens after caching, so an incompatible N returns null.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalPrimaryResolution();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects null and any other node type with an ArgumentException, without touching the
        // cache.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalPrimaryResolution typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalPrimaryResolution)}");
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

    // Only the three base members exist, so any index outside 0 to 2 throws
    // ArgumentOutOfRangeException.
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

    public static LocalPrimaryResolution __New()
    {
        return new LocalPrimaryResolution();
    }
}
