/*
 * Synced component for the runtime Ease-Out Elastic double node, with three inputs, Time,
 * Amplitude and Period, each a reference to a double output. One runtime node can be attached
 * through Instantiate or AssociateInstanceInternal and released by ClearInstance. The three inputs
 * are listed in the same order for input indexing (0 to 2) and sync-member indexing (3 to 5).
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
public class EaseOutElasticDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	/// <summary>
	/// This is input 1 and sync member 4.
	/// </summary>
	public SyncRef<INodeValueOutput<double>> Amplitude;

	/// <summary>
	/// This is input 2 and sync member 5.
	/// </summary>
	public SyncRef<INodeValueOutput<double>> Period;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble easeOutElasticDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble();
		TypedNodeInstance = easeOutElasticDouble;
		return easeOutElasticDouble as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutElasticDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds three inputs on top of the base, and the default branch below subtracts the same 3.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// For example, index 1 returns Amplitude, while index 5 becomes 2 and null is returned.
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
		// All three references are created after the base members and are null until then.
		Time = new SyncRef<INodeValueOutput<double>>();
		Amplitude = new SyncRef<INodeValueOutput<double>>();
		Period = new SyncRef<INodeValueOutput<double>>();
	}

	/// <summary>
	/// Indices 0 to 2 are inherited, and 3 to 5 are the inputs in declaration order; any other
	/// index throws.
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

	public static EaseOutElasticDouble __New()
	{
		return new EaseOutElasticDouble();
	}
}
