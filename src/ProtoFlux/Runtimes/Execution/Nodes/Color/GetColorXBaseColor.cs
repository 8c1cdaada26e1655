/*
 * Wraps the ProtoFlux runtime GetColorXBaseColor node as a component with one colorX input and a
 * value output of type color. The component instantiates or adopts exactly one runtime node, and
 * that node stays in TypedNodeInstance until ClearInstance. The single input reference is numbered
 * after the base class's inputs, and it is listed as sync member 3 after the inherited persistent,
 * updateOrder and EnabledField.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class GetColorXBaseColor : ValueFunctionNode<ExecutionContext, color>
{
    // A reference to another node's colorX output. It stays null until InitializeSyncMembers
    // creates it.
    public SyncRef<INodeValueOutput<colorX>> Color;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Guards against replacing a live runtime node; call ClearInstance first to build a
            // new one.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        // The exception message includes the expected runtime type name, produced by concatenating
        // the Type with the string.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXBaseColor));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds exactly one input to whatever the base class declares.
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Index 0 after the base inputs is Color. Any other index, such as 1, becomes 0 and
        // returns null, which tells the caller the position lies beyond this class.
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
        Color = new SyncRef<INodeValueOutput<colorX>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Only indices 0 to 3 are valid, and index 3 is the Color reference created in
        // InitializeSyncMembers.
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
