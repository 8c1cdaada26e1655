/*
 * Wraps the ProtoFlux runtime GetColorXProfile node as a component with one colorX input and a
 * value output of type ColorProfile. Instantiate builds the runtime node once,
 * AssociateInstanceInternal attaches a given one after checking its type, and ClearInstance
 * forgets it. The Color reference serves both as graph input 0 after the base inputs and as sync
 * member 3.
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
/// The generic argument ColorProfile is the declared type of this node's value result.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class GetColorXProfile : ValueFunctionNode<ExecutionContext, ColorProfile>
{
    public SyncRef<INodeValueOutput<colorX>> Color;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile);

    // The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance can
    // change which runtime node this component controls.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A failed cast does not touch TypedNodeInstance, so any earlier instance stays in place
        // when the exception is thrown.
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.GetColorXProfile));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inherited inputs are checked first, so Color's position always comes after them.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        if (index == 0)
        {
            return Color;
        }
        // A miss reduces index by this class's single input. For example, 3 becomes 2 before null
        // is returned.
        index--;
        return null;
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The base is initialized first, and then the only member this class adds.
        Color = new SyncRef<INodeValueOutput<colorX>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Index 4 or more throws, because Color is the last synced member.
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
