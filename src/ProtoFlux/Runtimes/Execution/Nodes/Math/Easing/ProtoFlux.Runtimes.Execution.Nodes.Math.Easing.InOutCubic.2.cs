/*
 * Editor-side wrapper for the double Ease-In/Out Cubic runtime node, with one synced Time
 * reference to another node's double output. The runtime node is either created by Instantiate or
 * attached by AssociateInstanceInternal, and it is held in TypedNodeInstance until ClearInstance.
 * Input lookup and sync-member lookup both place Time after what the base class already provides.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutCubic")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutCubicDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicDouble);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second instance until ClearInstance runs. A mismatched N yields null from the
		// cast, but the created node is still stored.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicDouble();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicDouble typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay in step with GetInputInternal, which answers for exactly one index past the base
	// inputs.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Cubic";

	public EaseInOutCubicDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first. Time is null until this runs, so GetSyncMember(3)
		// returns null before initialization.
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
	}

	// Indices 0 to 2 are the inherited members and 3 is Time; any other index, negatives included,
	// throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	public static EaseInOutCubicDouble __New() => new EaseInOutCubicDouble();
}
