/*
 * Abstract base for the keyboard nodes, a bool-valued function node with one extra input
 * referencing an upstream output that supplies a Key. That input follows the base class's inputs,
 * and it is created in InitializeSyncMembers after the base members. Subclasses provide the
 * runtime instance and the sync member table.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Keyboard" })]
public abstract class KeyNode : ValueFunctionNode<FrooxEngineContext, bool>
{
    public SyncRef<INodeValueOutput<Renderite.Shared.Key>> Key;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard.KeyNode);
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0) { return Key; }
        index -= 1;
        return null;
    }

    protected KeyNode() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Key = new SyncRef<INodeValueOutput<Renderite.Shared.Key>>();
    }
}
