/*
 * Has the same structure as the double variant above, but for floats: a synced component that owns
 * at most one runtime Ease-Out Bounce node and one Time reference to a float output. Inputs are
 * resolved after the base class's inputs, and sync members come after the three inherited ones.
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
[Grouping("Core.Math.Easing.OutBounce")]
public class EaseOutBounceFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat);

	/// <summary>
	/// This is null until Instantiate or AssociateInstanceInternal succeeds, and null again after
	/// ClearInstance; NodeInstance returns this value.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new runtime node is stored before returning, so a later Instantiate call throws.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat easeOutBounceFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat();
		TypedNodeInstance = easeOutBounceFloat;
		return easeOutBounceFloat as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for null or for a node of another type, and TypedNodeInstance keeps its old
		// value.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseOutBounceFloat));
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
		// For example, if the base resolves nothing, index 0 yields Time, while index 4 becomes 3
		// and null is returned.
		switch (index)
		{
		case 0:
			return Time;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Ease-Out Bounce";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// Index 3 is Time, and indices above 3 or below 0 throw ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Time, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static EaseOutBounceFloat __New()
	{
		return new EaseOutBounceFloat();
	}
}
