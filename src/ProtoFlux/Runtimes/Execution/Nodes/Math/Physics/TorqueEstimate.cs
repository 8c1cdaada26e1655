/*
 * Links a FrooxEngine component to a ProtoFlux runtime TorqueEstimate node that yields a floatQ
 * from three inputs: a float3 initial torque, a float drag and a float time. InitializeSyncMembers
 * creates the three input references. Instantiate or AssociateInstanceInternal binds one runtime
 * node at a time, and ClearInstance releases it. Input lookups and sync-member lookups both number
 * these inputs after the base class's own members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using SkyFrost.Base;
using System.Diagnostics.CodeAnalysis;
using Elements.Core;
using FrooxEngine;
using Elements.Data;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Physics;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Physics" })]
public class TorqueEstimate : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.floatQ>
{
    // Reference to another node's float3 output that supplies the initial torque; it stays null
    // until InitializeSyncMembers runs.
    public SyncRef<INodeValueOutput<global::Elements.Core.float3>> InitialTorque;

    public SyncRef<INodeValueOutput<float>> Drag;

    public SyncRef<INodeValueOutput<float>> Time;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance throws, so one component never creates two
        // runtime nodes.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The new node is stored before the cast. If N is not a type the node converts to, as
        // yields null, yet TypedNodeInstance stays set.
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate torqueEstimate = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate());
        return torqueEstimate as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Unlike Instantiate, this replaces any node already bound instead of throwing; a node of
        // another type raises ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TorqueEstimate));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must equal the number of cases GetInputInternal maps below.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return InitialTorque;
            case 1:
                return Drag;
            case 2:
                return Time;
            default:
                // index arrives already reduced by the base class's inputs; taking 3 more makes it
                // relative to the next class, e.g. 4 becomes 1.
                index -= 3;
                return null;
        }
    }

    public TorqueEstimate()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        InitialTorque = new SyncRef<INodeValueOutput<float3>>();
        Drag = new SyncRef<INodeValueOutput<float>>();
        Time = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are the base members, then the three inputs in declaration order;
        // anything past 5 throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => InitialTorque, 
            4 => Drag, 
            5 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static TorqueEstimate __New()
    {
        return new TorqueEstimate();
    }
}
