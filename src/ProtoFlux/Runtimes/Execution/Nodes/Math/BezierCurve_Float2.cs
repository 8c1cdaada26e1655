/*
 * Exposes a ProtoFlux execution node of the matching runtime type as an engine component. Two
 * TangentPointFloat2 inputs and one float input are held as synced references, and the two float2
 * results are held as synced outputs. Instantiate creates the runtime node,
 * AssociateInstanceInternal attaches an existing one and ClearInstance drops it. The index lookups
 * place the inputs and outputs after whatever the base node already exposes, and GetSyncMember
 * gives every synced member a fixed number. Load upgrades data saved under type version 0 once
 * loading has finished, by retargeting references and rebuilding the node's visual.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_Float2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Input references, each pointing at another node's output that supplies a TangentPointFloat2;
    // they are own input slots 0 and 1, after the base inputs.
    public SyncRef<INodeValueOutput<TangentPointFloat2>> From;
    public SyncRef<INodeValueOutput<TangentPointFloat2>> To;

    // Own input slot 2, a reference to a float source.
    public SyncRef<INodeValueOutput<float>> Lerp;

    // Own output slot 0; it is also the member passed to ReplaceInvalidReferenceTargets when
    // version 0 data is loaded.
    public NodeValueOutput<float2> Interpolated;

    public NodeValueOutput<float2> Tangent;

    // Reported as 1, so Load treats data saved with type version 0 as older and upgrades it.
    public override int Version => 1;


    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // Only data saved at type version 0 is upgraded, and the work is queued through OnLoaded
        // so it runs after loading finishes rather than partway through.
        if (control.GetTypeVersion<BezierCurve_Float2>() == 0)
        {
            control.OnLoaded(this, delegate
            {
                // The retarget needs a Slot as its root, so a load rooted at anything else skips
                // the whole upgrade, including the visual rebuild.
                if (control.LoadRoot is Slot)
                {
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, (Slot)control.LoadRoot);
                    // An existing visual is removed and recreated one update later, so it is
                    // rebuilt rather than kept as loaded; nodes without an active visual are left
                    // alone.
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
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2);

    // Set by Instantiate or AssociateInstanceInternal and reset by ClearInstance; NodeInstance
    // exposes the same object untyped.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Refuses a second instance until ClearInstance runs. The as cast yields null when N cannot
    // hold the new node, even though TypedNodeInstance has already been set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2 value;

        value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2();

        TypedNodeInstance = value;
        return value as N;
    }
    // Accepts only the runtime type named by NodeType; any other node throws ArgumentException and
    // leaves TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // These counts must match the cases in GetInputInternal and GetOutputInternal: three own
    // inputs and two own outputs on top of the base.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the first claim on the index; when it returns null, the remaining index is
        // matched against this class's own inputs.
        ISyncRef baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        switch (index)
        {
            case 0:
                return From;
            case 1:
                return To;
            case 2:
                return Lerp;

            // Past the three own inputs, three is subtracted and null returned so an outer caller
            // can keep counting; for example, index 4 leaves here as 1.
            default:
                index -= 3;
                return null;
        }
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

            // Same scheme as the inputs, but with two outputs: index 3 leaves as 1 with null.
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Bezier Curve";


	// Each synced member is created fresh here, and GetSyncMember hands out these same objects by
	// number.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.From = new SyncRef<INodeValueOutput<TangentPointFloat2>>();
		this.To = new SyncRef<INodeValueOutput<TangentPointFloat2>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
		this.Interpolated = new NodeValueOutput<float2>();
		this.Tangent = new NodeValueOutput<float2>();
	}

	// Indices 0 to 2 are the base's persistent, updateOrder and EnabledField, and 3 to 7 are From,
	// To, Lerp, Interpolated and Tangent, in that order. Any other index, negatives included,
	// falls through to the throw.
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
								if (index != 6)
								{
									if (index == 7)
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
							return this.To;
						}
					}
					else
					{
						return this.From;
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

	// Static factory returning a new instance through the parameterless constructor.
	public static BezierCurve_Float2 __New()
	{
		return new BezierCurve_Float2();
	}
}
