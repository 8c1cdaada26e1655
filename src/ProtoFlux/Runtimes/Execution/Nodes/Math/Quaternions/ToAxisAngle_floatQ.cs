/*
 * Wraps the ProtoFlux runtime ToAxisAngle_floatQ node: one floatQ input Q and two outputs, a
 * float3 Axis and a float Angle. It mirrors ToAxisAngle_doubleQ member for member, with float
 * types in place of double. InitializeSyncMembers creates the input reference and both outputs.
 * Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance releases it.
 * Q is counted after the base inputs, the outputs after the base outputs, and all three after the
 * base sync members.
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

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Same Category path and Grouping key as the doubleQ variant, so edits to either should be kept in
/// step with the other.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[global::FrooxEngine.Grouping("Core.Math.Rotation.ToAxisAngle")]
public class ToAxisAngle_floatQ : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.floatQ>> Q;

    public NodeValueOutput<global::Elements.Core.float3> Axis;

    public NodeValueOutput<float> Angle;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // Assigning TypedNodeInstance before returning means NodeInstance reports the new node at
        // once.
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ toAxisAngle_floatQ = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ());
        return toAxisAngle_floatQ as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binds an existing runtime node and overwrites any node already held; only a
        // ToAxisAngle_floatQ node is accepted.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_floatQ));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        // Single input: index 0 is Q, otherwise index is lowered by one, e.g. 2 becomes 1.
        if (index == 0)
        {
            return Q;
        }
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
        switch (index)
        {
            case 0:
                return Axis;
            case 1:
                return Angle;
            default:
                index -= 2;
                return null;
        }
    }

    // Same display name as the doubleQ variant; only the types of Q, Axis and Angle tell the two
    // apart.
    public override string NodeName => "To Axis Angle";

    public ToAxisAngle_floatQ()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Q = new SyncRef<INodeValueOutput<floatQ>>();
        Axis = new NodeValueOutput<float3>();
        Angle = new NodeValueOutput<float>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Numbering 3 to 5 follows field declaration order; an index of 6 throws.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Q, 
            4 => Axis, 
            5 => Angle, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static ToAxisAngle_floatQ __New()
    {
        return new ToAxisAngle_floatQ();
    }
}
