/*
 * Builds the synchronized, world-side wrapper for a float Bezier curve node. It holds references
 * to two TangentPointFloat sources and a float Lerp source, exposes Interpolated and Tangent
 * outputs, and maps all of them to fixed indexes for the node system. No curve math happens here:
 * Instantiate or AssociateInstanceInternal binds one runtime node of the type given by NodeType,
 * and ClearInstance releases it so another can be bound. Load adjusts data saved under type
 * version 0 once the whole load has finished.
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
/// Category places the node under interpolation, and Grouping shares the key
/// "Core.Math.BezierCurve" with the ColorX variant.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_Float : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    /// <summary>
    /// From and To point at other nodes' outputs that supply the two tangent points, and they are
    /// node inputs 0 and 1.
    /// </summary>
    public SyncRef<INodeValueOutput<TangentPointFloat>> From;

    public SyncRef<INodeValueOutput<TangentPointFloat>> To;

    /// <summary>
    /// Lerp is node input 2, a float source.
    /// </summary>
    public SyncRef<INodeValueOutput<float>> Lerp;

    /// <summary>
    /// Interpolated and Tangent are output indexes 0 and 1 and sync members 6 and 7.
    /// </summary>
    public NodeValueOutput<float> Interpolated;

    public NodeValueOutput<float> Tangent;

    /// <summary>
    /// Type version 1 is current, and only data stored under version 0 enters the branch in Load.
    /// </summary>
    public override int Version => 1;

    public override void Load(DataTreeNode node, LoadControl control)
    {
        // The normal base load runs first, and the version check only adds work after it.
        base.Load(node, control);
        if (control.GetTypeVersion<BezierCurve_Float>() == 0)
        {
            // The adjustment is queued through OnLoaded, so it runs once loading completes rather
            // than while members are still being read.
            control.OnLoaded(this, delegate
            {
                // When the load root is not a Slot, nothing is changed.
                if (control.LoadRoot is Slot slot)
                {
                    // Only the Interpolated output is passed, scoped to the load-root slot;
                    // Tangent is not handed over.
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                    // A node with no active visual skips the rebuild entirely.
                    if (this.HasActiveVisual())
                    {
                        this.RemoveVisual();
                        // The visual is removed now and EnsureVisual is queued one update later,
                        // so it is recreated after the reference replacement above instead of
                        // staying as loaded.
                        base.World.RunInUpdates(1, delegate
                        {
                            this.EnsureVisual();
                        });
                    }
                }
            }, 0);
        }
    }

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates and stores the runtime node, and a second call before ClearInstance throws. Because
    /// the result goes through an as cast, requesting an N that the runtime node is not returns
    /// null while TypedNodeInstance is still set.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of creating one. A null or differently typed node
    /// fails the pattern match and throws ArgumentException, leaving the current binding as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float)}");
    }

    /// <summary>
    /// Clearing the binding is what lets Instantiate succeed again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The added 3 and 2 must match the cases handled in GetInputInternal and GetOutputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 2;

    /// <summary>
    /// The base class is asked first, and when it returns null, the index it left behind is read
    /// locally as 0 From, 1 To, 2 Lerp.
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
                // An index past the three local inputs is reduced by 3 before null is returned, so
                // a caller walking further sees the remainder, for example 5 becomes 2.
                index -= 3;
                return null;
            }
        }
    }

    /// <summary>
    /// This follows the same scheme as inputs: base outputs come first, then 0 Interpolated and 1
    /// Tangent, and any larger index is reduced by 2.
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
    /// The base members are created first, then one fresh instance per field. A new field also
    /// needs a case in GetSyncMember and the index lookups.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        From = new SyncRef<INodeValueOutput<TangentPointFloat>>();
        To = new SyncRef<INodeValueOutput<TangentPointFloat>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
        Interpolated = new NodeValueOutput<float>();
        Tangent = new NodeValueOutput<float>();
    }

    /// <summary>
    /// The order is fixed: 0 to 2 are persistent, updateOrder and EnabledField, and 3 to 7 are this
    /// node's fields in declaration order. An index such as 8 throws ArgumentOutOfRangeException.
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
    /// This static factory only calls the parameterless constructor.
    /// </summary>
    public static BezierCurve_Float __New()
    {
        return new BezierCurve_Float();
    }
}
