/*
 * Wraps the ProtoFlux runtime HSV_ToColor node as a component whose value output is a color,
 * computed from three float inputs named H, S and V. A single runtime node is built by Instantiate
 * or adopted by AssociateInstanceInternal, and it is held until ClearInstance. The inputs are
 * numbered H, S, V after the base class's inputs and repeat that order as sync members 3 to 5.
 * NodeName overrides the displayed name.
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
/// This node carries the same ColorManagement feature attribute, with the names Color and ColorX,
/// as the HSL node. The class body does not use it.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class HSV_ToColor : ValueFunctionNode<ExecutionContext, color>
{
    public SyncRef<INodeValueOutput<float>> H;

    public SyncRef<INodeValueOutput<float>> S;

    // The third input is V, in the position that HSL_ToColor gives to L, so code that indexes
    // inputs by number treats the two nodes alike.
    public SyncRef<INodeValueOutput<float>> V;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // A second Instantiate without a ClearInstance in between throws rather than creating
            // another node.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects a null node or any node that is not an HSV_ToColor runtime node, by way of the
        // ArgumentException below.
        global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor;
        if (obj != null)
        {
            TypedNodeInstance = obj;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.HSV_ToColor));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // After the base inputs, 0 is H, 1 is S and 2 is V. For example, 4 becomes 1 on a miss and
        // null is returned.
        switch (index)
        {
        case 0: return H;
        case 1: return S;
        case 2: return V;
        default:
            index -= 3;
            return null;
        }
    }

    // The display name contains spaces and differs from the class name HSV_ToColor.
    public override string NodeName => "HSV To Color";


    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        H = new SyncRef<INodeValueOutput<float>>();
        S = new SyncRef<INodeValueOutput<float>>();
        // All three references are created after the base members, so none of them is null once
        // initialization has finished.
        V = new SyncRef<INodeValueOutput<float>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => H,
            4 => S,
            5 => V,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
