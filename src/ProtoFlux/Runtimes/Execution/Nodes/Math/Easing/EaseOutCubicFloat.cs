/*
 * Float version of the Ease-Out Cubic component, sharing its Grouping string with the double
 * version above. It keeps one Time reference and at most one runtime node.
 * AssociateInstanceInternal here uses an if/else rather than an early return, with the same
 * outcome.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0618

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Easing")]
[Grouping("Core.Math.Easing.OutCubic")]
public class EaseOutCubicFloat : ValueFunctionNode<ExecutionContext, float>
{
	/// <summary>
	/// This is null before InitializeSyncMembers; afterwards it is input 0 and sync member 3.
	/// </summary>
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown on a repeat call until ClearInstance resets TypedNodeInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat easeOutCubicFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat();
		TypedNodeInstance = easeOutCubicFloat;
		return easeOutCubicFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			// Any node that is not the matching runtime type, including null, ends here without
			// changing the stored node.
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicFloat));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one to the base count, matching the single Time case below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// For example, index 0 returns Time, while index 1 reaching here becomes 0 and null is
		// returned.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Cubic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Returns a new component with no runtime node attached.
	/// </summary>
	public static EaseOutCubicFloat __New()
	{
		return new EaseOutCubicFloat();
	}
}
