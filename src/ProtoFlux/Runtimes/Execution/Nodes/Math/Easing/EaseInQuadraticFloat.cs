/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, float-typed node
 * with a single Time input. TypedNodeInstance is the shared state: Instantiate creates and stores
 * it, AssociateInstanceInternal stores one passed in, ClearInstance drops it, and NodeInstance
 * returns it. Input lookup is chained by index, with the base class answering first and Time
 * taking the next slot.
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
public class EaseInQuadraticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat easeInQuadraticFloat = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat());
		return easeInQuadraticFloat as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuadraticFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// One more than the base count, which must stay in step with the single extra index
			// that GetInputInternal resolves to Time.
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
		// After the base has consumed its own inputs, a remaining index of 0 is Time; any other
		// index is reduced by 1 and null is returned, so an index of 2 comes back to the caller as
		// 1.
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
		this.Time = new SyncRef<INodeValueOutput<float>>();
	}

	// Indices 0 to 2 are the base members and 3 is Time; any other value, such as 4 or -1, throws
	// ArgumentOutOfRangeException, and inserting a member before Time would shift its index.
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

	public static EaseInQuadraticFloat __New()
	{
		return new EaseInQuadraticFloat();
	}
}
