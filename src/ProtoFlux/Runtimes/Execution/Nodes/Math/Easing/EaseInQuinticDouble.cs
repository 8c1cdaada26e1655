/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, double-typed node
 * with a single Time input, displayed as "Ease-In Quintic". Instantiate and
 * AssociateInstanceInternal set TypedNodeInstance, ClearInstance resets it to null, and
 * NodeInstance reads it back. Creating a second instance without ClearInstance throws. Inputs are
 * resolved by a shared ref index that the base class consumes first, leaving the next slot for
 * Time.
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
[Grouping("Core.Math.Easing.InQuintic")]
public class EaseInQuinticDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble easeInQuinticDouble = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble());
		return easeInQuinticDouble as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A pattern match accepts only this class's runtime node type; a mismatched node throws
		// ArgumentException and the current instance is kept.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticDouble));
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
		// With the base inputs consumed, 0 selects Time; otherwise 1 is subtracted and null
		// returned, so a leftover index of 3 comes back to the caller as 2.
		if (index == 0)
		{
			return this.Time;
		}
		index -= 1;
		return null;
	}
	public override string NodeName => "Ease-In Quintic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 is Time; anything outside 0 to 3 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => this.Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static EaseInQuinticDouble __New()
	{
		return new EaseInQuinticDouble();
	}
}
