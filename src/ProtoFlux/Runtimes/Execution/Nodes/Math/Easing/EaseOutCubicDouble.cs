/*
 * Synced component for the runtime Ease-Out Cubic double node, with Time as its single input.
 * Instantiate or AssociateInstanceInternal must attach a runtime node before NodeInstance returns
 * anything but null. InitializeSyncMembers creates Time, and input index lookups pass through the
 * base class first.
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
public class EaseOutCubicDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A node bound by AssociateInstanceInternal also blocks this call.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble easeOutCubicDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble();
		TypedNodeInstance = easeOutCubicDouble;
		// The result is null if N is not compatible with the runtime node type, but the node is
		// stored regardless.
		return easeOutCubicDouble as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match fails for null, so passing null throws ArgumentException rather than
		// clearing the instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCubicDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 returns Time. Otherwise 1 is subtracted and null is returned; for example, index
		// 2 leaves as 1.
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
		Time = new SyncRef<INodeValueOutput<double>>();
	}

	/// <summary>
	/// Maps indices 0 to 2 to the inherited members and 3 to Time, and any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static EaseOutCubicDouble __New()
	{
		return new EaseOutCubicDouble();
	}
}
