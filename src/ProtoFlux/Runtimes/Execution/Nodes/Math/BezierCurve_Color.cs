/*
 * Wraps the runtime color Bezier curve node as a synced component with three input references,
 * From, To and Lerp, and two outputs, Interpolated and Tangent. Inputs and outputs are exposed by
 * index after the inherited members, and one runtime node is built by Instantiate or bound by
 * AssociateInstanceInternal at a time. The component reports Version 1. When Load sees stored type
 * version 0, it schedules work to run after loading: the world's reference-target replacement for
 * this node and its Interpolated output in the loaded slot, and a rebuild of the node's visual.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;
using Elements.Quantity;
using Renderite.Shared;
using SkyFrost.Base.Models;
using Elements.Data;
using Elements.Assets;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.BezierCurve")]
[FeatureUpgradeReplacement("ColorManagement", 0, new string[] { "Color", "ColorX" })]
public class BezierCurve_Color : VoidNode<ExecutionContext>
{
	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>> From;

	public SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public NodeValueOutput<color> Interpolated;

	public NodeValueOutput<color> Tangent;

	// Load compares the stored type version with 0 to decide whether to run the upgrade step.
	public override int Version => 1;

	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// The base load has already run, so the upgrade step works on fully loaded members, and
		// only at type version 0.
		if (control.GetTypeVersion<BezierCurve_Color>() == 0)
		{
			// Registering through OnLoaded defers the work until the load is finished, instead of
			// doing it in the middle of it.
			control.OnLoaded(this, delegate
			{
				// Nothing is done when the load root is not a Slot.
				if (control.LoadRoot is Slot slot)
				{
					// Passes this node, its Interpolated output and the loaded slot to the world's
					// reference-target replacement.
					base.World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
					// The visual is rebuilt only if one is active: it is removed now and ensured
					// again one update later by RunInUpdates(1).
					if (ProtoFluxVisualHelper.HasActiveVisual(this))
					{
						ProtoFluxVisualHelper.RemoveVisual(this);
						base.World.RunInUpdates(1, delegate
						{
							ProtoFluxVisualHelper.EnsureVisual(this);
						});
					}
				}
			}, 0);
		}
	}

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
            // A second instantiation throws until ClearInstance resets TypedNodeInstance.
            throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
        // A runtime node of another type throws and leaves the binding unchanged.
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Color)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This count must match the three cases in GetInputInternal, just as NodeOutputCount must
	// match the two cases in GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base takes its inputs, 0 is From, 1 is To and 2 is Lerp; for example, a
		// remaining index of 4 returns null and leaves 1.
		switch (index)
		{
		case 0:
			return From;
		case 1:
			return To;
		case 2:
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Outputs use the same relative indexing: 0 is Interpolated, 1 is Tangent, and any other
		// index is reduced by 2 and gives null.
		switch (index)
		{
		case 0:
			return Interpolated;
		case 1:
			return Tangent;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Bezier Curve";

	public BezierCurve_Color()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>>();
		To = new SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointColor>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
		Interpolated = new NodeValueOutput<color>();
		Tangent = new NodeValueOutput<color>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited members, 3 to 5 are the inputs in the order From, To, Lerp,
		// and 6 and 7 are the outputs; anything beyond 7 throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return From;
		case 4:
			return To;
		case 5:
			return Lerp;
		case 6:
			return Interpolated;
		case 7:
			return Tangent;
		default:
            throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static BezierCurve_Color __New()
	{
        return new BezierCurve_Color();
    }
}
