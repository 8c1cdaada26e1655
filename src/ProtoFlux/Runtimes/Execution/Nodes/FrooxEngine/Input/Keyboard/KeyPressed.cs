/*
 * Wraps the key-pressed runtime node, reusing the Key input from KeyNode and adding nothing of its
 * own. At most one runtime instance is held. Instantiate creates it only when none exists,
 * AssociateInstanceInternal accepts only this exact node type, and ClearInstance empties the slot
 * so that Instantiate can run again.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Keyboard" })]
public class KeyPressed : KeyNode
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyPressed);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyPressed TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // If N is not compatible with the created node, the method returns null even though the
    // instance has already been stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyPressed();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyPressed node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyPressed));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public KeyPressed() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Index 3 maps to the inherited Key reference after the three base members, and anything
    // outside 0 to 3 throws ArgumentOutOfRangeException.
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

    public static KeyPressed __New()
    {
        return new KeyPressed();
    }
}
