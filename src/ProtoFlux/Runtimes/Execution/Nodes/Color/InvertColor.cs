/*
 * Wraps the ProtoFlux runtime InvertColor node as a component with a single color input and a
 * value output of type color. Instantiate or AssociateInstanceInternal binds exactly one runtime
 * node to TypedNodeInstance, and ClearInstance unbinds it. The input is graph position 0 after the
 * base inputs and sync member 3 after the inherited three.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Color;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using System.Net.Mail;
using System.Collections.Concurrent;
using Elements.Core;
using Renderite.Shared;
using SkyFrost.Base;
using TwitchLib.Client.Enums;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

/// <summary>
/// This node carries the ColorManagement feature attribute with the names Color and ColorX, shared
/// with the HSL and HSV nodes, and the class itself never reads it.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class InvertColor : ValueFunctionNode<ExecutionContext, color>
{
    // This node takes a color input, not a colorX. Its input and its result share the same type.
    public SyncRef<INodeValueOutput<color>> Color;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The object is created with its parameterless constructor before being recorded and
        // returned.
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.InvertColor));
    }

    // Resets only the reference, so a later Instantiate can create a fresh runtime node.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index 0 is the only position this class adds. Any other index drops by one, so 2 becomes
        // 1 and null is returned.
        if (index == 0)
        {
            return Color;
        }
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new SyncRef<INodeValueOutput<color>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Index 3 is Color, and anything outside 0 to 3 throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
