/*
 * Wraps the ProtoFlux runtime ComposeColorX node as a component whose value output is a colorX,
 * fed by a color input and a ColorProfile input. The runtime node is either built here or attached
 * from outside, and it is held in TypedNodeInstance. The two input references are created in
 * InitializeSyncMembers and exposed by position both to the node graph (GetInputInternal) and to
 * the sync system (GetSyncMember).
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
/// The generic argument colorX is the type this node's single value result is declared as.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class ComposeColorX : ValueFunctionNode<ExecutionContext, colorX>
{
    public SyncRef<INodeValueOutput<color>> BaseColor;

    public SyncRef<INodeValueOutput<ColorProfile>> Profile;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The node is created and stored before it is returned, so the property is set even when
        // the cast to N fails and the caller receives null.
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts this exact runtime type or any subclass of it, since as succeeds for both.
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ComposeColorX));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class is asked first, so inherited inputs always come before BaseColor and
        // Profile in the numbering.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
        // BaseColor is input 0 and Profile is input 1; swapping them would change which wire each
        // position connects to.
        case 0: return BaseColor;
        case 1: return Profile;
        default:
            index -= 2;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Until this runs, both fields are null, and GetSyncMember would return null for indices 3
        // and 4.
        BaseColor = new SyncRef<INodeValueOutput<color>>();
        Profile = new SyncRef<INodeValueOutput<ColorProfile>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => BaseColor,
            4 => Profile,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
