/*
 * Wraps the ProtoFlux runtime ToAxisAngle_doubleQ node, which takes a doubleQ quaternion Q and
 * exposes a double3 Axis and a double Angle as outputs. It shares its Grouping key and display
 * name with ToAxisAngle_floatQ, which differs only in using float types. The component owns the
 * two outputs, references Q from another node, and creates or binds one runtime node. Q is
 * numbered after the base inputs, and Axis and Angle after the base outputs.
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
/// The category path ends in Rotation rather than the namespace's Quaternions, and the Grouping key
/// is the same string as on ToAxisAngle_floatQ.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[global::FrooxEngine.Grouping("Core.Math.Rotation.ToAxisAngle")]
public class ToAxisAngle_doubleQ : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Reference to the doubleQ output that feeds the quaternion; the outputs keep double precision
    // as double3 and double.
    public SyncRef<INodeValueOutput<global::Elements.Core.doubleQ>> Q;

    public NodeValueOutput<global::Elements.Core.double3> Axis;

    public NodeValueOutput<double> Angle;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ toAxisAngle_doubleQ = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ());
        return toAxisAngle_doubleQ as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.ToAxisAngle_doubleQ));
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
        // Axis is output 0 and Angle output 1 after the base outputs; a remaining index of 2
        // becomes 0 for a subclass.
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

    // Display name without the precision suffix, so the double and float variants show the same
    // name.
    public override string NodeName => "To Axis Angle";

    public ToAxisAngle_doubleQ()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Q = new SyncRef<INodeValueOutput<doubleQ>>();
        Axis = new NodeValueOutput<double3>();
        Angle = new NodeValueOutput<double>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Q sits at 3, then the outputs Axis and Angle at 4 and 5; higher indices throw.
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

    public static ToAxisAngle_doubleQ __New()
    {
        return new ToAxisAngle_doubleQ();
    }
}
