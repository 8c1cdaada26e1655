/*
 * Wraps the single-precision quaternion interpolation node as a synchronized component with From
 * and To inputs of type floatQ and a float Lerp weight. The component is linked to a runtime node
 * of the matching global ProtoFlux type through Instantiate, which builds a new one, or
 * AssociateInstanceInternal, which accepts an existing one. ClearInstance breaks the link. Both
 * input and sync member indexing list the base class's entries first, then From, To and Lerp in
 * that order.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Grouped with Lerp_doubleQ under the same Grouping key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Lerp")]
public class Lerp_floatQ : ValueFunctionNode<ExecutionContext, floatQ>
{
	public SyncRef<INodeValueOutput<floatQ>> From;

	public SyncRef<INodeValueOutput<floatQ>> To;

	// Float weight that blends From toward To in the runtime node.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws instead of overwriting the linked
		// node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ lerp_floatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ();
		TypedNodeInstance = lerp_floatQ;
		// `as N` produces null for an incompatible N.
		return lerp_floatQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only this runtime node type or a subclass is linked; null and other types throw.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three inputs to the base count.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Local indices start only after the base class's inputs: 0 is From, 1 is To, 2 is Lerp.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return From;
		case 1:
			return To;
		case 2:
			return Lerp;
		default:
			// Indices past the local range are reduced by 3 before returning null; a relative
			// index of 5 leaves as 2.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Lerp";

	public Lerp_floatQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members, in the same order used for lookup.
		From = new SyncRef<INodeValueOutput<floatQ>>();
		To = new SyncRef<INodeValueOutput<floatQ>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members at 0 to 2, then From, To and Lerp at 3 to 5; anything else throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Lerp_floatQ __New()
	{
		return new Lerp_floatQ();
	}
}
