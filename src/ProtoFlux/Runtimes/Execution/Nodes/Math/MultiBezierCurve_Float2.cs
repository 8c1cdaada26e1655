/*
 * Binds a ProtoFlux execution node of the matching runtime type to an engine component, holding
 * its inputs and outputs as synced members. The inputs are a list of TangentPointFloat2 operands
 * and one float reference, and the outputs are two float2 values. The runtime node is made by
 * Instantiate or attached by AssociateInstanceInternal, and it is released by ClearInstance.
 * Lookups for single inputs, input lists and outputs number these members after the base node's
 * entries, and GetSyncMember gives every synced member a fixed index. When data from type version
 * 0 loads, references are retargeted and the visual is rebuilt after loading completes.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiBezierCurve")]
public class MultiBezierCurve_Float2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    // Variable-length list of references to TangentPointFloat2 outputs; it is own input list 0,
    // separate from the single inputs.
    public SyncRefList<INodeValueOutput<TangentPointFloat2>> Operands;

    // Own input slot 0, the node's single float input reference.
    public SyncRef<INodeValueOutput<float>> Lerp;
    // Own output slot 0; it is also the member passed to ReplaceInvalidReferenceTargets in the
    // version 0 upgrade.
    public NodeValueOutput<float2> Interpolated;

    public NodeValueOutput<float2> Tangent;


    // Reporting 1 lets Load single out data saved at type version 0 for the upgrade.
    public override int Version => 1;


    public override void Load(DataTreeNode node, LoadControl control)
    {
        base.Load(node, control);
        // The upgrade applies only to type version 0 data and is deferred through OnLoaded until
        // the whole load is done.
        if (control.GetTypeVersion<MultiBezierCurve_Float2>() == 0)
        {
            control.OnLoaded(this, delegate
            {
                // The load root must be a Slot to serve as the retarget root; otherwise no upgrade
                // step runs.
                if (control.LoadRoot is Slot)
                {
                    base.World.ReplaceInvalidReferenceTargets(this, Interpolated, (Slot)control.LoadRoot);
                    // If a visual is showing, it is dropped now and rebuilt through EnsureVisual
                    // one update later.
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
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2);

    // Typed view of the runtime node, assigned by Instantiate or AssociateInstanceInternal and set
    // back to null by ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws while an instance exists. The new node is stored first, and the as cast returns null
    // when N does not match.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2 value;

        value = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2();

        TypedNodeInstance = value;
        return value as N;
    }
    // Rejects any node not of the NodeType runtime type with ArgumentException, keeping the prior
    // instance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2 typedInstance)
        {
            TypedNodeInstance = typedInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Float2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Counts of own members added on top of the base: one single input, one input list and two
    // outputs, which must agree with the lookups.
    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 2;
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs take the lower indices; once the base returns null, own index 0 resolves to
        // Lerp.
        ISyncRef baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0)
            return Lerp;
        // Any other own index is lowered by one before null is returned, so index 3 leaves as 2.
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

            // Unknown own outputs lower the index by two, so index 4 leaves as 2.
            default:
                index -= 2;
                return null;
        }
    }
    // List inputs have their own numbering, resolved base first in the same way.
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList baseInput = base.GetInputListInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0)
            return Operands;
        // Beyond Operands, the index drops by one and null is returned for the next level.
        index -= 1;
        return null;
    }

    public override string NodeName => "Bezier Curve";


	// Fresh synced members are created here; GetSyncMember returns these same instances.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Operands = new SyncRefList<INodeValueOutput<TangentPointFloat2>>();
		this.Lerp = new SyncRef<INodeValueOutput<float>>();
		this.Interpolated = new NodeValueOutput<float2>();
		this.Tangent = new NodeValueOutput<float2>();
	}

	// Base members persistent, updateOrder and EnabledField take 0 to 2, then Operands is 3, Lerp
	// is 4, Interpolated is 5 and Tangent is 6. Other indices throw ArgumentOutOfRangeException.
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

	// Static factory that creates an instance with the parameterless constructor.
	public static MultiBezierCurve_Float2 __New()
	{
		return new MultiBezierCurve_Float2();
	}
}
