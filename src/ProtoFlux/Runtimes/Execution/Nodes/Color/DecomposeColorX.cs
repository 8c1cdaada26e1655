/*
 * Wraps the ProtoFlux runtime DecomposeColorX node as a component that has no single value result.
 * Instead, it takes one colorX input and publishes two outputs, a color and a ColorProfile. The
 * input is a reference to another node's output, while the two outputs are objects this component
 * owns. Inputs and outputs are numbered separately, each after the base class's own, and
 * GetSyncMember lists the input before the outputs.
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
/// Derives from VoidNode rather than ValueFunctionNode, so its results come only through the output
/// fields below.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class DecomposeColorX : VoidNode<ExecutionContext>
{
    public SyncRef<INodeValueOutput<colorX>> Color;

    // An owned output object that other nodes reference, unlike Color, which references someone
    // else's output.
    public NodeValueOutput<color> BaseColor;

    public NodeValueOutput<ColorProfile> Profile;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.DecomposeColorX));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One input, Color, which matches the single case in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Two outputs, BaseColor and Profile, which match the two cases in GetOutputInternal.
    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        if (index == 0)
        {
            return Color;
        }
        // With only one input, any index past 0 is reduced by one. For example, 2 becomes 1 and
        // null is returned for the caller to continue with.
        index--;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
        {
            return output;
        }
        // Follows the same convention for outputs: 0 is BaseColor and 1 is Profile, and otherwise
        // 2 is subtracted before null is returned.
        switch (index)
        {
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
        Color = new SyncRef<INodeValueOutput<colorX>>();
        // The outputs are constructed here, just like the input reference, so all three are null
        // before this method runs.
        BaseColor = new NodeValueOutput<color>();
        Profile = new NodeValueOutput<ColorProfile>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // The reference Color takes index 3 and the outputs take indices 4 and 5, so moving a
        // field declaration without changing this switch would desynchronize the members.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Color,
            4 => BaseColor,
            5 => Profile,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
