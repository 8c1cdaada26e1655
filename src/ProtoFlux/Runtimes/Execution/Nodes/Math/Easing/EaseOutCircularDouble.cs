/*
 * Exposes the runtime Ease-Out Circular double node as a synced component. Its only own data is
 * the Time reference. The runtime node is tracked in TypedNodeInstance, which Instantiate fills
 * once, AssociateInstanceInternal overwrites with a matching node, and ClearInstance empties.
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
[Grouping("Core.Math.Easing.OutCircular")]
public class EaseOutCircularDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble);

	/// <summary>
	/// The private setter means only the methods in this class change which runtime node is
	/// attached.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against creating a second runtime node while one is already attached.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble easeOutCircularDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble();
		TypedNodeInstance = easeOutCircularDouble;
		return easeOutCircularDouble as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message includes the expected runtime type name, to show which type was required.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutCircularDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// This count is the base inputs plus Time, and GetInputInternal relies on the 1 here in its
	/// default branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Time sits at this class's own index 0. Every other index is reduced by 1 before null is
		// returned; for example, 1 becomes 0.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Circular";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Time is created after the base members, so GetSyncMember and GetInputInternal return a
		// non-null Time afterwards.
		Time = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static EaseOutCircularDouble __New()
	{
		return new EaseOutCircularDouble();
	}
}
