/*
 * Wraps the runtime Ease-In Sine float node in a synced component with one Time input. Instantiate
 * creates the runtime node, or AssociateInstanceInternal binds an existing one, and ClearInstance
 * releases it. Inputs and sync members are exposed by index, and Time is null until
 * InitializeSyncMembers runs.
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
[Grouping("Core.Math.Easing.InSine")]
public class EaseInSineFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node can be attached per component, so call ClearInstance before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat easeInSineFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat();
		TypedNodeInstance = easeInSineFloat;
		// If N cannot hold the runtime node, the cast returns null, but TypedNodeInstance stays
		// set.
		return easeInSineFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type, or null, is rejected here and the current instance is left
		// unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInSineFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// This is reached when the base class has no input at this index. Index 0 maps to Time,
		// and any other value drops by 1 (for example, 2 becomes 1), so later inputs count from
		// zero.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-In Sine";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// Indices 0 to 2 are the inherited members and 3 is Time; any other index, negative included,
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static EaseInSineFloat __New()
	{
		return new EaseInSineFloat();
	}
}
