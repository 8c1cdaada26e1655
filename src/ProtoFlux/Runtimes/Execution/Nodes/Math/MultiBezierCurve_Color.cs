/*
 * Declares the synchronized wrapper for a multi-point Bezier curve node over the color type, with
 * TangentPointColor operands. The FeatureUpgradeReplacement attribute ties the type to
 * "ColorManagement" version 0 with the names "Color" and "ColorX", while its members match the
 * colorX list variant except for value types. Operands is reached through the list lookup, and
 * Lerp through the single-input lookup. Interpolated and Tangent are color outputs. A single
 * runtime node is bound and released through Instantiate, AssociateInstanceInternal and
 * ClearInstance, and Load adjusts version 0 data after loading.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The attribute arguments name the feature "ColorManagement", the number 0, and the pair "Color"
/// and "ColorX".
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_Color : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    /// <summary>
    /// The list holds references to TangentPointColor sources, which are color-typed rather than
    /// colorX.
    /// </summary>
    public SyncRefList<INodeValueOutput<TangentPointColor>> Operands;

    /// <summary>
    /// Lerp is the single non-list input and is still a float.
    /// </summary>
    public SyncRef<INodeValueOutput<float>> Lerp;

    /// <summary>
    /// The two outputs produce color values, and Interpolated is the one handed to the reference
    /// replacement in Load.
    /// </summary>
    public NodeValueOutput<color> Interpolated;

    public NodeValueOutput<color> Tangent;

    /// <summary>
    /// Only data stored under type version 0 triggers the deferred adjustment below.
    /// </summary>
    public override int Version => 1;

    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // The version is read for this exact type after the base members have loaded.
        if (control.GetTypeVersion<MultiBezierCurve_Color>() == 0)
        {
            // This runs through OnLoaded, so it happens only after loading finishes and only when
            // the load root turns out to be a Slot.
            control.OnLoaded(this, delegate
            {
                if (control.LoadRoot is Slot slot)
                {
                    // Just the Interpolated output is passed to the replacement, scoped to the
                    // root slot.
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                    if (this.HasActiveVisual())
                    {
                        this.RemoveVisual();
                        // An active visual is removed now and EnsureVisual is queued one update
                        // later, so it is rebuilt after the replacement.
                        base.World.RunInUpdates(1, delegate
                        {
                            this.EnsureVisual();
                        });
                    }
                }
            }, 0);
        }
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Color);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Color TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Instantiate succeeds once per binding and throws InvalidOperationException on a second call.
    /// A mismatched N gives null from the as cast, while the node stays bound.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Color();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    /// <summary>
    /// This attaches an already existing runtime node. Null or a different node type throws
    /// ArgumentException, and the current binding stays as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Color typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Color)}");
    }

    /// <summary>
    /// Clearing the binding allows Instantiate to run again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// These counts must stay equal to the local cases: one input (Lerp), one input list (Operands)
    /// and two outputs.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    /// <summary>
    /// Base inputs answer first, and only then does local index 0 map to Lerp.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }

        switch (index)
        {
            case 0:
            {
                return Lerp;
            }
            default:
            {
                // Past Lerp, the index is reduced by 1 and null is returned, so index 4 becomes 3
                // for the next caller.
                index -= 1;
                return null;
            }
        }
    }

    /// <summary>
    /// The outputs come after the base ones as 0 Interpolated and 1 Tangent, and anything further
    /// is reduced by 2.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }

        switch (index)
        {
            case 0:
            {
                return Interpolated;
            }
            case 1:
            {
                return Tangent;
            }
            default:
            {
                index -= 2;
                return null;
            }
        }
    }

    /// <summary>
    /// After the base lists, local index 0 is Operands, and any later index is reduced by 1 before
    /// null is returned.
    /// </summary>
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList inputListInternal = base.GetInputListInternal(ref index);
        if (inputListInternal != null)
        {
            return inputListInternal;
        }

        switch (index)
        {
            case 0:
            {
                return Operands;
            }
            default:
            {
                index -= 1;
                return null;
            }
        }
    }

    public override string NodeName => "Bezier Curve";

    /// <summary>
    /// The base members are created first, then the empty Operands list, Lerp and both color
    /// outputs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<TangentPointColor>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
        Interpolated = new NodeValueOutput<color>();
        Tangent = new NodeValueOutput<color>();
    }

    /// <summary>
    /// Sync members follow a fixed order: 0 to 2 are the base persistent, updateOrder and
    /// EnabledField, and 3 to 6 are Operands, Lerp, Interpolated and Tangent. Any other index
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
            {
                return persistent;
            }
            case 1:
            {
                return updateOrder;
            }
            case 2:
            {
                return EnabledField;
            }
            case 3:
            {
                return Operands;
            }
            case 4:
            {
                return Lerp;
            }
            case 5:
            {
                return Interpolated;
            }
            case 6:
            {
                return Tangent;
            }
            default:
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// This factory only calls the parameterless constructor.
    /// </summary>
    public static MultiBezierCurve_Color __New()
    {
        return new MultiBezierCurve_Color();
    }
}
