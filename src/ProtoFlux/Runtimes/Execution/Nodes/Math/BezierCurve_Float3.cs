/*
 * Wraps a ProtoFlux execution node of the matching runtime type as an engine component with synced
 * members. It takes two TangentPointFloat3 inputs and a float input, and it has two float3
 * outputs. The runtime node is created once by Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance releases it so it can be created again. Input and
 * output lookups number these members after the base node's own, and GetSyncMember fixes a number
 * for every synced member. On load, data from type version 0 gets its references retargeted and
 * its visual rebuilt once loading completes.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.BezierCurve")]
public class BezierCurve_Float3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Input references to outputs that supply TangentPointFloat3 values; they are own input slots
    // 0 and 1.
    public SyncRef<INodeValueOutput<TangentPointFloat3>> From;
    public SyncRef<INodeValueOutput<TangentPointFloat3>> To;

    // Own input slot 2, a reference to a float-producing output.
    public SyncRef<INodeValueOutput<float>> Lerp;

    // Own output slot 0; it is also the member handed to ReplaceInvalidReferenceTargets during the
    // version 0 upgrade.
    public NodeValueOutput<float3> Interpolated;

    public NodeValueOutput<float3> Tangent;

    // Type version 1; saved data reporting 0 takes the upgrade path in Load.
    public override int Version => 1;


    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // The upgrade is skipped for data already at version 1. OnLoaded defers it until the load
        // has completed.
        if (control.GetTypeVersion<BezierCurve_Float3>() == 0)
        {
            control.OnLoaded(this, delegate
            {
                // Without a Slot load root there is no root for retargeting, so nothing in the
                // upgrade runs.
                if (control.LoadRoot is Slot)
                {
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, (Slot)control.LoadRoot);
                    // The visual is torn down now and recreated one update later through
                    // RunInUpdates. A node with no active visual keeps none.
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
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3);

    // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
    // ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if an instance already exists. Otherwise it stores the new node before the as cast,
    // which gives null if N does not fit.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3 value;

        value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3();

        TypedNodeInstance = value;
        return value as N;
    }
    // A node of any type other than NodeType's throws ArgumentException, and the current instance
    // is kept.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Float3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Must agree with the own cases below: three inputs and two outputs added to the base counts.
    public override int NodeInputCount => base.NodeInputCount + 3;
    public override int NodeOutputCount => base.NodeOutputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Lower indices belong to the base; a null result means the index now refers to this
        // class's own inputs.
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

            // Unknown own index: three is removed before returning null, so index 3 leaves as 0
            // for any further lookup.
            default:
                index -= 3;
                return null;
        }
    }
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Outputs follow the same pattern as the inputs, with Interpolated at 0 and Tangent at 1.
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

            // Index 2 leaves here as 0 after the subtraction of two.
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Bezier Curve";


	// Creates every synced member; the objects made here are the ones GetSyncMember returns.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.From = new SyncRef<INodeValueOutput<TangentPointFloat3>>();
		this.To = new SyncRef<INodeValueOutput<TangentPointFloat3>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
		this.Interpolated = new NodeValueOutput<float3>();
		this.Tangent = new NodeValueOutput<float3>();
	}

	// 0 is persistent, 1 is updateOrder and 2 is EnabledField from the base, then 3 is From, 4 is
	// To, 5 is Lerp, 6 is Interpolated and 7 is Tangent. Every other value ends in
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

	// Static factory that builds an instance with the parameterless constructor.
	public static BezierCurve_Float3 __New()
	{
		return new BezierCurve_Float3();
	}
}
