/*
 * Float twin of the Ease-Out Elastic component above, sharing its Grouping string. It holds three
 * float input references, Time, Amplitude and Period, plus at most one attached runtime node.
 * Inputs resolve after the base class's at this class's own indices 0 to 2, and sync members come
 * after the three inherited ones at 3 to 5.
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
[Grouping("Core.Math.Easing.OutElastic")]
public class EaseOutElasticFloat : ValueFunctionNode<ExecutionContext, float>
{
	/// <summary>
	/// This is input 0 and sync member 3.
	/// </summary>
	public SyncRef<INodeValueOutput<float>> Time;

	public SyncRef<INodeValueOutput<float>> Amplitude;

	public SyncRef<INodeValueOutput<float>> Period;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Blocks a second runtime node until ClearInstance is called.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat easeOutElasticFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat();
		TypedNodeInstance = easeOutElasticFloat;
		return easeOutElasticFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects null or a mismatched runtime node with ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// When the base has nothing at this index, 0 is Time, 1 is Amplitude and 2 is Period. An
		// index of 3 or more is reduced by 3; for example, 4 becomes 1.
		switch (index)
		{
		case 0:
			return Time;
		case 1:
			return Amplitude;
		case 2:
			return Period;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Elastic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
		Amplitude = new SyncRef<INodeValueOutput<float>>();
		Period = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// Index 3 is Time, 4 is Amplitude and 5 is Period, after the inherited 0 to 2; any other index
	/// throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		4 => Amplitude, 
		5 => Period, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Creates a new component with no runtime node attached.
	/// </summary>
	public static EaseOutElasticFloat __New()
	{
		return new EaseOutElasticFloat();
	}
}
