/*
 * Wraps one runtime node of the same-named ProtoFlux runtime type in a synced, float-typed node
 * with a single Time input, displayed as "Ease-In Quintic". TypedNodeInstance is the state shared
 * by Instantiate, AssociateInstanceInternal, ClearInstance and NodeInstance. Instantiate refuses
 * while one is held, so ClearInstance must run before recreating it. Input lookup hands the index
 * to the base class first and then claims one slot for Time.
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
public class EaseInQuinticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held instance means this node is already bound, so a repeat call throws instead of
		// silently replacing it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new runtime node is stored before the cast, so it is kept even when N does not match
		// and null is returned.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat easeInQuinticFloat = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat());
		return easeInQuinticFloat as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInQuinticFloat));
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
		// A leftover index other than 0 is not Time, so 1 is subtracted to report how far past
		// this class's single input it lies; for example, 1 becomes 0 and null is returned.
		index -= 1;
		return null;
	}
	public override string NodeName => "Ease-In Quintic";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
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

	public static EaseInQuinticFloat __New()
	{
		return new EaseInQuinticFloat();
	}
}
