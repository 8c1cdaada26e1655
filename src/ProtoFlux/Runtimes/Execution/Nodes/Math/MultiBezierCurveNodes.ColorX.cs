/*
 * Provides the synchronized wrapper for a colorX Bezier curve node whose control points come from
 * a variable-length list. Operands is a list of TangentPointColorX references and is reached
 * through the list lookup. Lerp is the only single-reference input, and Interpolated and Tangent
 * are the colorX outputs. One runtime node is bound at a time through Instantiate or
 * AssociateInstanceInternal and released by ClearInstance. Load adjusts data saved at type version
 * 0 after loading completes.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// This uses the grouping key "Core.Math.MultiBezierCurve", separate from the two-point variants.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_ColorX : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    /// <summary>
    /// Operands is a reference list rather than fixed fields, so it is counted by
    /// NodeInputListCount and returned by GetInputListInternal, not by GetInputInternal.
    /// </summary>
    public SyncRefList<INodeValueOutput<TangentPointColorX>> Operands;

    /// <summary>
    /// Lerp is the only entry in the single-input lookup, at local index 0.
    /// </summary>
    public SyncRef<INodeValueOutput<float>> Lerp;

    /// <summary>
    /// Interpolated and Tangent are outputs 0 and 1 and sync members 5 and 6.
    /// </summary>
    public NodeValueOutput<global::Elements.Core.colorX> Interpolated;

    public NodeValueOutput<global::Elements.Core.colorX> Tangent;

    /// <summary>
    /// Version 1 is current, and only version 0 data is adjusted in Load.
    /// </summary>
    public override int Version => 1;

    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // The base load has already run, and the extra step applies only to version 0 data.
        if (control.GetTypeVersion<MultiBezierCurve_ColorX>() == 0)
        {
            // The adjustment waits for OnLoaded, so the whole loaded hierarchy exists before
            // references are examined.
            control.OnLoaded(this, delegate
            {
                if (control.LoadRoot is Slot slot)
                {
                    // The replacement runs only when the load root is a Slot, and it receives just
                    // the Interpolated output.
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                    if (this.HasActiveVisual())
                    {
                        this.RemoveVisual();
                        // An active visual is removed now and rebuilt one update later. Nodes
                        // without an active visual are left alone.
                        base.World.RunInUpdates(1, delegate
                        {
                            this.EnsureVisual();
                        });
                    }
                }
            }, 0);
        }
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_ColorX TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime node and throws if one is already bound. The as cast returns null when N
    /// does not match the runtime type, although the binding is still kept.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_ColorX();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    /// <summary>
    /// A node of the wrong type, or null, throws ArgumentException and leaves any earlier binding
    /// unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_ColorX)}");
    }

    /// <summary>
    /// Removing the binding makes NodeInstance null and permits a new Instantiate.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Only one single-reference input is added here. The Operands list is counted separately in
    /// NodeInputListCount.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    /// <summary>
    /// The base inputs are checked first, and after that local index 0 is Lerp.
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
                // Any other index is reduced by 1 and null is returned, for example 2 becomes 1,
                // so callers can continue past this class.
                index -= 1;
                return null;
            }
        }
    }

    /// <summary>
    /// The outputs follow base outputs as 0 Interpolated and 1 Tangent. Larger indexes are reduced
    /// by 2.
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
    /// List inputs are resolved like single inputs: the base lists come first, then local index 0
    /// is Operands.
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
                // One list is consumed, so an index beyond it is reduced by 1 before null is
                // returned.
                index -= 1;
                return null;
            }
        }
    }

    public override string NodeName => "Bezier Curve";

    /// <summary>
    /// Operands starts as a new empty reference list, alongside fresh Lerp and output members.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<TangentPointColorX>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
        Interpolated = new NodeValueOutput<global::Elements.Core.colorX>();
        Tangent = new NodeValueOutput<global::Elements.Core.colorX>();
    }

    /// <summary>
    /// The fixed order is 0 persistent, 1 updateOrder, 2 EnabledField, then 3 Operands through 6
    /// Tangent. Index 7 or above, or any negative index, throws.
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
    /// This static factory just calls the parameterless constructor.
    /// </summary>
    public static MultiBezierCurve_ColorX __New()
    {
        return new MultiBezierCurve_ColorX();
    }
}
