/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, double-typed node
 * with a single Time input, displayed as "Ease-In Quartic". Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, ClearInstance empties it, and NodeInstance
 * exposes it. Instantiate throws while an instance is held, so ClearInstance has to come first
 * before a fresh one can be created. Input indices pass through the base class first, and Time is
 * the slot right after the base inputs.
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
[Grouping("Core.Math.Easing.InQuartic")]
public class EaseInQuarticDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble easeInQuarticDouble = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble());
		return easeInQuarticDouble as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only a runtime node of this class's runtime type is accepted; any other node throws
		// ArgumentException and leaves TypedNodeInstance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuarticDouble));
	}

	public override void ClearInstance()
	{
		// Dropping the reference is what lets Instantiate run again without throwing.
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
		// The base class is asked first with the same ref index, so its inputs come before Time
		// and the index it leaves behind is already relative to this class.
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
	public override string NodeName => "Ease-In Quartic";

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

	public static EaseInQuarticDouble __New()
	{
		return new EaseInQuarticDouble();
	}
}
