/*
 * Wraps the type-delta runtime node as a string-valued function node that declares no inputs or
 * outputs of its own. One runtime instance is held at a time. Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one of the same type, and ClearInstance releases it
 * so that a new one can be made.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Keyboard" })]
public class TypeDelta : ObjectFunctionNode<FrooxEngineContext, string>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.TypeDelta);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.TypeDelta TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while TypedNodeInstance is still set, so a held node is never replaced by this path.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.TypeDelta();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.TypeDelta node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.TypeDelta));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public TypeDelta() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // The table holds only the three base members, so just indices 0 to 2 are valid and any other
    // throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static TypeDelta __New()
    {
        return new TypeDelta();
    }
}
