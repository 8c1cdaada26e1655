/*
 * Wraps the key-released runtime node using only the Key input inherited from KeyNode. The
 * component owns one runtime instance at a time. Instantiate refuses to replace an existing one,
 * AssociateInstanceInternal type-checks before adopting, and ClearInstance resets the slot for
 * later reuse.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Keyboard" })]
public class KeyReleased : KeyNode
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyReleased);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyReleased TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyReleased();
        TypedNodeInstance = node;
        return node as N;
    }
    // A mismatched node type raises ArgumentException without changing TypedNodeInstance.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyReleased node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyReleased));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public KeyReleased() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }

    // Index layout: the base members occupy 0 to 2 and the inherited Key occupies 3. Every other
    // index throws.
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

    public static KeyReleased __New()
    {
        return new KeyReleased();
    }
}
