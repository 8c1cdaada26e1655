/*
 * Builds an orientation-from-directions node as a synchronized component. The Forward and Up
 * fields reference double3 outputs, and the component is paired with a runtime node of the
 * matching global ProtoFlux type that produces a doubleQ. Instantiate creates that runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it. Input lookup
 * and sync member lookup both put the base class's entries first, then Forward, then Up.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares the LookRotation Grouping key with the floatQ variant.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Rotation.LookRotation")]
public class LookRotation_doubleQ : ValueFunctionNode<ExecutionContext, doubleQ>
{
	// Direction input of type double3; null until InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<double3>> Forward;

	// Second direction input, also double3, looked up after Forward.
	public SyncRef<INodeValueOutput<double3>> Up;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a runtime node is already linked, so a node is never silently replaced.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ lookRotation_doubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ();
		TypedNodeInstance = lookRotation_doubleQ;
		// Returns null rather than throwing when N is incompatible with the runtime node.
		return lookRotation_doubleQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other object, null included, reaches the ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs beyond the base class: Forward and Up.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first; a relative index of 0 here means Forward and 1 means Up.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Forward;
		case 1:
			return Up;
		default:
			// Subtracts the two local inputs on a miss so the caller can keep counting; a relative
			// index of 3 leaves as 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Look Rotation";

	public LookRotation_doubleQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members first, then Forward and Up in lookup order.
		Forward = new SyncRef<INodeValueOutput<double3>>();
		Up = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 2 are base members, 3 is Forward, 4 is Up; every other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Forward, 
			4 => Up, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static LookRotation_doubleQ __New()
	{
		return new LookRotation_doubleQ();
	}
}
