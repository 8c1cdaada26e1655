/*
 * Wraps the ProtoFlux runtime ConvertColorProfile node as a component whose value output is a
 * colorX, computed from a colorX input and a target ColorProfile input. Instantiate creates the
 * runtime node once, AssociateInstanceInternal can bind an existing one instead, and ClearInstance
 * releases it. Inputs are numbered after the base class's inputs and synced members after the
 * three inherited ones, both in field order.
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
public class ConvertColorProfile : ValueFunctionNode<ExecutionContext, colorX>
{
    public SyncRef<INodeValueOutput<colorX>> Color;

    public SyncRef<INodeValueOutput<ColorProfile>> TargetProfile;

    // Names the runtime type this component stands for, which is the same type Instantiate
    // constructs and AssociateInstanceInternal accepts.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile TypedNodeInstance { get; private set; }

    // Exposes the typed instance through the untyped INode interface, so it is null before
    // Instantiate or association and after ClearInstance.
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.ConvertColorProfile));
    }

    public override void ClearInstance()
    {
        // Clearing the property is what allows Instantiate to succeed again; it does nothing else
        // to the old node.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Color is position 0 and TargetProfile is position 1. For example, 3 falls to the default
        // case, becomes 1, and returns null.
        switch (index)
        {
        case 0: return Color;
        case 1: return TargetProfile;
        default:
            index -= 2;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Color = new SyncRef<INodeValueOutput<colorX>>();
        // The base members are initialized first, so persistent, updateOrder and EnabledField
        // exist before the two new references.
        TargetProfile = new SyncRef<INodeValueOutput<ColorProfile>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Any index from 5 upward, or a negative one, throws ArgumentOutOfRangeException instead
        // of returning null.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => TargetProfile,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
