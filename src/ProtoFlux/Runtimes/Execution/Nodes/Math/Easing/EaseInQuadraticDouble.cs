/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, double-typed node
 * with a single Time input. TypedNodeInstance is the shared state: Instantiate creates and stores
 * it, AssociateInstanceInternal stores one passed in, ClearInstance drops it, and NodeInstance
 * reads it. Instantiate refuses while an instance is held, so ClearInstance must run before a new
 * one can be made. Inputs are found by index, with the base class resolving its own first and this
 * class claiming the next one for Time.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
[Grouping("Core.Math.Easing.InQuadratic")]
public class EaseInQuadraticDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	// Synced reference to the node output that feeds the Time input; it is created in
	// InitializeSyncMembers and is sync member 3.
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws here rather than replacing the runtime node
		// already held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble easeInQuadraticDouble = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble());
		// TypedNodeInstance is assigned before the cast, so it stays set even when N is not a
		// compatible type and null is returned.
		return easeInQuadraticDouble as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}

	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return this.Time;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Ease-In Quadratic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => this.Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInQuadraticDouble __New()
	{
		return new EaseInQuadraticDouble();
	}
}
