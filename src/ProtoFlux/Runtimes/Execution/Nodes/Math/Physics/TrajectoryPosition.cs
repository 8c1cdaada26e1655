/*
 * Connects a FrooxEngine component to a ProtoFlux runtime TrajectoryPosition node whose result is
 * a float3. The node is fed by four inputs: a float3 initial velocity, a float3 gravity, a float
 * drag and a float time. Each input is a reference to another node's output, created in
 * InitializeSyncMembers. Instantiate creates the runtime node once, AssociateInstanceInternal
 * binds an existing one, and ClearInstance drops it so that Instantiate may run again.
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
public class TrajectoryPosition : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float3>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.float3>> InitialVelocity;

    public SyncRef<INodeValueOutput<global::Elements.Core.float3>> Gravity;

    public SyncRef<INodeValueOutput<float>> Drag;

    public SyncRef<INodeValueOutput<float>> Time;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition trajectoryPosition = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition());
        return trajectoryPosition as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Physics.TrajectoryPosition));
    }

    // Only forgets the reference; the runtime node itself is not touched here.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Four matches cases 0 to 3 in GetInputInternal; adding an input means changing both.
    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first and lowers index by how many it has, so
        // case 0 here is this node's first input.
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0:
                return InitialVelocity;
            case 1:
                return Gravity;
            case 2:
                return Drag;
            case 3:
                return Time;
            default:
                // Example: an index of 6 left after the base class becomes 2 for any subclass that
                // continues the lookup.
                index -= 4;
                return null;
        }
    }

    public TrajectoryPosition()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Base members are created first; the four inputs then start as fresh references.
        base.InitializeSyncMembers();
        InitialVelocity = new SyncRef<INodeValueOutput<float3>>();
        Gravity = new SyncRef<INodeValueOutput<float3>>();
        Drag = new SyncRef<INodeValueOutput<float>>();
        Time = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Sync member numbering: 0 to 2 belong to the base, and 3 to 6 follow the field order. An
        // index of 7 or more throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => InitialVelocity, 
            4 => Gravity, 
            5 => Drag, 
            6 => Time, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static TrajectoryPosition __New()
    {
        return new TrajectoryPosition();
    }
}
