/*
 * Wraps the single-precision look-rotation node as a synchronized component whose Forward and Up
 * fields reference float3 outputs; its output is a floatQ. The component is linked to a runtime
 * node of the matching global ProtoFlux type, either through Instantiate, which creates one, or
 * AssociateInstanceInternal, which adopts one. ClearInstance removes the link. Indices for inputs
 * and sync members start with the base class's entries, then Forward and Up.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Same Grouping key as LookRotation_doubleQ, so both precisions appear together.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Rotation.LookRotation")]
public class LookRotation_floatQ : ValueFunctionNode<ExecutionContext, floatQ>
{
	// Float3 direction input; null until InitializeSyncMembers has run.
	public SyncRef<INodeValueOutput<float3>> Forward;

	// Float3 direction input, indexed after Forward.
	public SyncRef<INodeValueOutput<float3>> Up;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Linking a second runtime node requires ClearInstance first; otherwise this throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ lookRotation_floatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ();
		TypedNodeInstance = lookRotation_floatQ;
		// An N that does not fit the runtime type yields null.
		return lookRotation_floatQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null or an unrelated node type is rejected with an ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.LookRotation_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus Forward and Up.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base indices are consumed first; what remains selects 0 for Forward or 1 for Up.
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
			// A miss subtracts 2 and returns null; a relative index of 2 leaves as 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Look Rotation";

	public LookRotation_floatQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members, in the same order used for lookup.
		Forward = new SyncRef<INodeValueOutput<float3>>();
		Up = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Forward is at 3 and Up at 4, after the three base members; out-of-range indices throw.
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

	public static LookRotation_floatQ __New()
	{
		return new LookRotation_floatQ();
	}
}
