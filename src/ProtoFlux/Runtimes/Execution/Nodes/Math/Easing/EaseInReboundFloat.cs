/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, float-typed node
 * with two inputs, Time and ReboundAmplitude, displayed as "Ease-In Rebound". TypedNodeInstance is
 * held between calls: Instantiate creates it, AssociateInstanceInternal adopts one, ClearInstance
 * releases it, and NodeInstance exposes it. Input lookup lets the base class consume its indices
 * first, then maps the next two to Time and ReboundAmplitude in that order, and the sync member
 * indices keep the same order.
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
[Grouping("Core.Math.Easing.InRebound")]
public class EaseInReboundFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public SyncRef<INodeValueOutput<float>> ReboundAmplitude;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance throws instead of replacing the held runtime node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat easeInReboundFloat = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat());
		return easeInReboundFloat as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Two more than the base count, one for each input that GetInputInternal resolves.
			return base.NodeInputCount + 2;
		}

	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Example: a leftover index of 1 returns ReboundAmplitude, while 2 becomes 0 and null is
		// returned, showing how far past this class's two inputs the index lies.
		switch (index)
		{
		case 0:
			return this.Time;
		case 1:
			return this.ReboundAmplitude;
		default:
			index -= 2;
			return null;
		}
	}
	public override string NodeName => "Ease-In Rebound";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
		this.ReboundAmplitude = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members, 3 is Time and 4 is ReboundAmplitude; any other
		// index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => this.Time, 
			4 => this.ReboundAmplitude, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInReboundFloat __New()
	{
		return new EaseInReboundFloat();
	}
}
