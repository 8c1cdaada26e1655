/*
 * Editor-side wrapper for the float Ease-In/Out Elastic runtime node, holding three synced
 * references, Time, Amplitude and Period, to other nodes' float outputs. One runtime node is bound
 * through Instantiate or AssociateInstanceInternal and released by ClearInstance. Input lookup
 * counts the three references after the base inputs, and sync-member lookup places them at indices
 * 3, 4 and 5.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutElastic")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutElasticFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;
	public SyncRef<INodeValueOutput<float>> Amplitude;
	public SyncRef<INodeValueOutput<float>> Period;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticFloat);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node. A wrong N makes the cast return null, but
		// TypedNodeInstance is already set.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticFloat();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts the runtime type or a subclass; null or anything else ends in ArgumentException,
		// and TypedNodeInstance is left unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticFloat typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutElasticFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		// Only reached once the base has returned null, so the index is now local: 0 Time, 1
		// Amplitude, 2 Period. Larger values are reduced by 3 before null is returned.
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

	public EaseInOutElasticFloat()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members come first; the three references are null until this point, so
		// GetSyncMember returns null for 3 to 5 before it runs.
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
		this.Amplitude = new SyncRef<INodeValueOutput<float>>();
		this.Period = new SyncRef<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 are inherited, 3 to 5 are Time, Amplitude and Period in declaration order;
	// any other value throws.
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

	public static EaseInOutElasticFloat __New() => new EaseInOutElasticFloat();
}
