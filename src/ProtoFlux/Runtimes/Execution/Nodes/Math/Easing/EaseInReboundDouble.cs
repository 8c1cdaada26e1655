/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, double-typed node
 * with two inputs, Time and ReboundAmplitude, displayed as "Ease-In Rebound". Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, ClearInstance empties it, and NodeInstance
 * returns it; Instantiate throws while an instance is held. The input count, the input index
 * lookup and the sync member indices all list Time before ReboundAmplitude, after the base class's
 * own entries.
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
public class EaseInReboundDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	// Second input reference, for the rebound amplitude value; it is input slot 1 after the base
	// inputs and sync member 4.
	public SyncRef<INodeValueOutput<double>> ReboundAmplitude;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble easeInReboundDouble = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble());
		return easeInReboundDouble as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInReboundDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Base count plus two, matching the two cases in GetInputInternal.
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
		// After the base has consumed its inputs, 0 is Time and 1 is ReboundAmplitude; any other
		// index drops by 2 with null returned, so 5 comes back as 3.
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
		this.Time = new SyncRef<INodeValueOutput<double>>();
		this.ReboundAmplitude = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members, 3 is Time and 4 is ReboundAmplitude; 5 or above, or
		// a negative index, throws ArgumentOutOfRangeException.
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

	public static EaseInReboundDouble __New()
	{
		return new EaseInReboundDouble();
	}
}
