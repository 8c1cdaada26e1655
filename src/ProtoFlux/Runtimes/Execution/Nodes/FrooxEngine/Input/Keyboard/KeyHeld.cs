/*
 * Wraps the key-held runtime node as a component whose only input, Key, comes from KeyNode. It
 * keeps one runtime instance at a time: Instantiate makes one, AssociateInstanceInternal adopts
 * one of the same type, and ClearInstance releases it so that another can be made.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Keyboard" })]
public class KeyHeld : KeyNode
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyHeld);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyHeld TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while an instance is still held, which keeps the component from swapping nodes
    // silently.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyHeld();
        TypedNodeInstance = node;
        return node as N;
    }
    // A node of any other type throws ArgumentException and leaves the current instance in place.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyHeld node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyHeld));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public KeyHeld() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Index 3 is the Key reference declared in KeyNode and indices 0 to 2 are the base members.
    // Any other index throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Key;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static KeyHeld __New()
    {
        return new KeyHeld();
    }
}
