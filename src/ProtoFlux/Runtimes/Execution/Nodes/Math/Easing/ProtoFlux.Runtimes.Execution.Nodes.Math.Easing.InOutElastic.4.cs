/*
 * Editor-side wrapper for the double Ease-In/Out Elastic runtime node, with three synced inputs,
 * Time, Amplitude and Period, each referring to another node's double output. The runtime node is
 * created or attached into TypedNodeInstance and released by ClearInstance. The three inputs keep
 * the same order everywhere: as node inputs 0 to 2 after the base inputs, and as sync members 3 to
 * 5 after persistent, updateOrder and EnabledField.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutElastic")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutElasticDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;
	// Amplitude and Period are inputs just like Time. Their position relative to Time is fixed by
	// GetInputInternal and GetSyncMember.
	public SyncRef<INodeValueOutput<double>> Amplitude;
	public SyncRef<INodeValueOutput<double>> Period;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticDouble);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws. The node is kept even when the cast
		// to N returns null.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticDouble();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticDouble typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs added here, which must match the three cases in GetInputInternal and the three
	// new-object lines in InitializeSyncMembers.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		// With the base exhausted, 0 is Time, 1 is Amplitude and 2 is Period. An index of 4 falls
		// through, becomes 1 after subtracting 3, and null is returned.
		switch (index)
		{
			case 0: return Time;
			case 1: return Amplitude;
			case 2: return Period;
		}
		index -= 3;

		return null;
	}

	public override string NodeName => "Ease-In/Out Elastic";

	public EaseInOutElasticDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
		this.Amplitude = new SyncRef<INodeValueOutput<double>>();
		this.Period = new SyncRef<INodeValueOutput<double>>();
	}

	// Reordering these cases shifts indices 3 to 5 and would mismatch any code that addresses
	// members by number. Anything outside 0 to 5 throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		4 => this.Amplitude,
		5 => this.Period,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	public static EaseInOutElasticDouble __New() => new EaseInOutElasticDouble();
}
