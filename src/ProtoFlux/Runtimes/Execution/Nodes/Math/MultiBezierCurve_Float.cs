/*
 * Presents a ProtoFlux execution node of the matching runtime type as an engine component whose
 * inputs are a variable-length list of TangentPointFloat operands plus a single float reference,
 * with two float outputs. The runtime node is created by Instantiate or bound through
 * AssociateInstanceInternal, and it is cleared by ClearInstance. Separate lookups map single
 * inputs, input lists and outputs to these members after the base node's entries, and
 * GetSyncMember numbers all synced members. Data saved at type version 0 is upgraded after loading
 * by retargeting references and rebuilding the visual.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_Float : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// List of references to TangentPointFloat outputs; it is own input list 0 and is counted in
	// NodeInputListCount, not NodeInputCount.
	public SyncRefList<INodeValueOutput<TangentPointFloat>> Operands;

    // The only own single input, at own input slot 0.
    public SyncRef<INodeValueOutput<float>> Lerp;
	// Own output slot 0; it is also the member given to ReplaceInvalidReferenceTargets when
	// version 0 data loads.
	public NodeValueOutput<float> Interpolated;

	public NodeValueOutput<float> Tangent;


	// Version 1, so data stored at type version 0 is recognised in Load as needing the upgrade.
	public override int Version => 1;


    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // Data at type version 0 only; the work waits in OnLoaded until loading has finished.
        if (control.GetTypeVersion<MultiBezierCurve_Float>() == 0)
        {
            control.OnLoaded(this, delegate
            {
                // A load rooted at something other than a Slot skips both the retarget and the
                // visual rebuild.
                if (control.LoadRoot is Slot)
                {
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, (Slot)control.LoadRoot);
                    // The active visual is removed immediately and recreated one update later.
                    if (this.HasActiveVisual())
                    {
                        this.RemoveVisual();
                        base.World.RunInUpdates(1, delegate
                        {
                            this.EnsureVisual();
                        });
                    }
                }
            });
        }
    }
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float);

    // Holds the runtime node from Instantiate or AssociateInstanceInternal until ClearInstance
    // resets it to null.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A second call throws until the instance is cleared. The as cast returns null if N cannot
    // hold the node, even though the node is already stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float value;

        value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float();

        TypedNodeInstance = value;
        return value as N;
    }
    // Anything other than the NodeType runtime type raises ArgumentException and the stored
    // instance stays as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // One own single input, one own input list and two own outputs; these counts must match the
    // lookups below.
    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves lower indices first; on null, own index 0 is Lerp.
        ISyncRef baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0)
            return Lerp;
        // Beyond Lerp, one is subtracted so an outer caller gets the index relative to the next
        // level; for example, index 2 leaves as 1.
        index -= 1;
        return null;
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var baseOutput = base.GetOutputInternal(ref index);
        if (baseOutput != null)
        {
            return baseOutput;
        }
        switch (index)
        {
            case 0:
                return Interpolated;
            case 1:
                return Tangent;

            // Two is removed for unknown own outputs, so index 2 leaves as 0.
            default:
                index -= 2;
                return null;
        }
    }
    // Input lists are numbered separately from single inputs, using the same base-first scheme.
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList baseInput = base.GetInputListInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0)
            return Operands;
        // Past the single own list the index is reduced by one and null returned.
        index -= 1;
        return null;
    }

    public override string NodeName => "Bezier Curve";


	// The synced members are created here, and GetSyncMember later returns these exact objects.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Operands = new SyncRefList<INodeValueOutput<TangentPointFloat>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
		this.Interpolated = new NodeValueOutput<float>();
		this.Tangent = new NodeValueOutput<float>();
	}

	// 0 to 2 are the base's persistent, updateOrder and EnabledField, and 3 to 6 are Operands,
	// Lerp, Interpolated and Tangent. Indices outside 0 to 6 reach the
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index != 3)
					{
						if (index != 4)
						{
							if (index != 5)
							{
								if (index == 6)
								{
									return this.Tangent;
								}
							}
							else
							{
								return this.Interpolated;
							}
						}
						else
						{
							return this.Lerp;
						}
					}
					else
					{
						return this.Operands;
					}
				}
				else
				{
					return base.EnabledField;
				}
			}
			else
			{
				return base.updateOrder;
			}
		}
		else
		{
			return base.persistent;
		}
		throw new ArgumentOutOfRangeException();
	}

	// Static factory using the parameterless constructor.
	public static MultiBezierCurve_Float __New()
	{
		return new MultiBezierCurve_Float();
	}
}
