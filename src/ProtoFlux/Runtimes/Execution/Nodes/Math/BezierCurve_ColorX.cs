/*
 * Wraps a colorX Bezier curve runtime node as a synchronized world component. Two
 * TangentPointColorX references and a float Lerp reference serve as inputs, and two colorX
 * outputs, Interpolated and Tangent, are exposed. The wrapper carries no curve math. It keeps at
 * most one runtime node in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and
 * cleared by ClearInstance. The node system reaches the members through index lookups whose order
 * must stay in step with the declared counts, and Load adjusts data saved at type version 0 after
 * loading.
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
/// The grouping key "Core.Math.BezierCurve" is the same one the float variant uses.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_ColorX : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    /// <summary>
    /// From and To take TangentPointColorX sources as inputs 0 and 1, while Lerp stays a plain
    /// float.
    /// </summary>
    public SyncRef<INodeValueOutput<TangentPointColorX>> From;

    public SyncRef<INodeValueOutput<TangentPointColorX>> To;

    public SyncRef<INodeValueOutput<float>> Lerp;

    /// <summary>
    /// Both outputs carry colorX values, even though the Lerp input is float.
    /// </summary>
    public NodeValueOutput<global::Elements.Core.colorX> Interpolated;

    public NodeValueOutput<global::Elements.Core.colorX> Tangent;

    /// <summary>
    /// Data stored under version 0 is the only case Load treats specially.
    /// </summary>
    public override int Version => 1;

    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // The check runs after the base load and compares against this exact type's stored
        // version.
        if (control.GetTypeVersion<BezierCurve_ColorX>() == 0)
        {
            // OnLoaded delays the work until the load has finished, so the slot hierarchy is in
            // place when it runs.
            control.OnLoaded(this, delegate
            {
                if (control.LoadRoot is Slot slot)
                {
                    // The reference replacement is given this node, its Interpolated output and
                    // the root slot. A load root of any other kind skips it.
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                    if (this.HasActiveVisual())
                    {
                        this.RemoveVisual();
                        // The visual is removed at once and recreated one update later through
                        // EnsureVisual, only when one was active.
                        base.World.RunInUpdates(1, delegate
                        {
                            this.EnsureVisual();
                        });
                    }
                }
            }, 0);
        }
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_ColorX TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Instantiation is allowed once per binding, and a repeat call throws
    /// InvalidOperationException. An N that does not match the runtime type yields null from the as
    /// cast.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_ColorX();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    /// <summary>
    /// Any node that is not this runtime type, null included, throws ArgumentException without
    /// touching TypedNodeInstance.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_ColorX)}");
    }

    /// <summary>
    /// After this, NodeInstance returns null and Instantiate may be called again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// These counts extend the base counts by the three inputs and two outputs resolved below.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    /// <summary>
    /// The base inputs take precedence. If the base returns null, the remaining index selects From,
    /// To or Lerp; for example, a leftover index of 1 gives To.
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
                return From;
            }
            case 1:
            {
                return To;
            }
            case 2:
            {
                return Lerp;
            }
            default:
            {
                // Past the local range, 3 is subtracted and null is returned, so an outer caller
                // can keep counting, and index 3 becomes 0.
                index -= 3;
                return null;
            }
        }
    }

    /// <summary>
    /// Interpolated and Tangent come after any base outputs. An index beyond them is reduced by 2
    /// and returns null.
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

    public override string NodeName => "Bezier Curve";

    /// <summary>
    /// Every sync member is newly created here, after the base class creates its own.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        From = new SyncRef<INodeValueOutput<TangentPointColorX>>();
        To = new SyncRef<INodeValueOutput<TangentPointColorX>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
        Interpolated = new NodeValueOutput<global::Elements.Core.colorX>();
        Tangent = new NodeValueOutput<global::Elements.Core.colorX>();
    }

    /// <summary>
    /// Indexes 0 to 2 return the shared base members, and 3 to 7 return From, To, Lerp,
    /// Interpolated and Tangent. Any other index throws ArgumentOutOfRangeException.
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
                return From;
            }
            case 4:
            {
                return To;
            }
            case 5:
            {
                return Lerp;
            }
            case 6:
            {
                return Interpolated;
            }
            case 7:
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
    /// This factory returns a new wrapper through the parameterless constructor.
    /// </summary>
    public static BezierCurve_ColorX __New()
    {
        return new BezierCurve_ColorX();
    }
}
