/*
 * Wraps a runtime value-function node whose result is an int2. It adds no inputs or outputs. Its
 * code caches the runtime instance in TypedNodeInstance, refuses a second Instantiate until
 * ClearInstance, and lists only the three base synchronized members.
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
public class LocalWindowResolution : ValueFunctionNode<FrooxEngineContext, int2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowResolution);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowResolution TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while an instance is cached. Otherwise it caches a new node and returns it through an
    // as-cast, which gives null for an incompatible N.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowResolution();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type pattern excludes null, so both null and a mismatched node end in
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowResolution typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display.LocalWindowResolution)}");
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

    // Any index other than 0, 1 or 2 throws ArgumentOutOfRangeException.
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

    public static LocalWindowResolution __New()
    {
        return new LocalWindowResolution();
    }
}
