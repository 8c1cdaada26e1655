/*
 * Adapts the float runtime ease-in elastic node into a synced node that holds Time, Amplitude and
 * Period as float input references. TypedNodeInstance holds the runtime node from either
 * Instantiate or AssociateInstanceInternal until ClearInstance sets it back to null. The three
 * inputs come after the base inputs, and GetSyncMember places them after the base members in that
 * same order.
 */
using ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
[Grouping("Core.Math.Easing.InElastic")]
public class EaseInElasticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already present; otherwise it creates one, keeps it and returns
	// it cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Both a mismatched node type and null land on the ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat easeInElasticFloat)
		{
			TypedNodeInstance = easeInElasticFloat;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInElasticFloat)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<float>> Time;

	public SyncRef<INodeValueOutput<float>> Amplitude;

	public SyncRef<INodeValueOutput<float>> Period;

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		// The index arrives already adjusted by the base call; 0 is Time, 1 is Amplitude and 2 is
		// Period.
		switch (index)
		{
		case 0:
			return Time;
		case 1:
			return Amplitude;
		case 2:
			return Period;
		// A value above 2 loses three before null is returned, so 4 comes back as 1.
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Ease-In Elastic";

	public EaseInElasticFloat()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, and then the three input references are created in input
		// order.
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
		Amplitude = new SyncRef<INodeValueOutput<float>>();
		Period = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 3 to 5 are Time, Amplitude and Period; every other index past 2 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Time, 
			4 => Amplitude, 
			5 => Period, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInElasticFloat __New()
	{
		return new EaseInElasticFloat();
	}
}
