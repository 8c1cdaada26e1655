/*
 * Exposes a one-input rotation node as a synchronized component. The Q field holds a reference to
 * the upstream output that supplies a doubleQ, and the component is paired with a runtime node
 * object of the matching global ProtoFlux type. Instantiate creates that runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance drops it so Instantiate can
 * run again. Input lookup and sync member lookup both place the base class's entries first and Q
 * after them.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// The floatQ variant carries the same Grouping key, so both precisions land in one group under
/// this category path.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Rotation.InverseRotation")]
public class InverseRotation_doubleQ : ValueFunctionNode<ExecutionContext, doubleQ>
{
	// Reference to the node output that feeds the quaternion input; it stays null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<doubleQ>> Q;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without an intervening ClearInstance throws rather than replacing
		// the paired runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ inverseRotation_doubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ();
		TypedNodeInstance = inverseRotation_doubleQ;
		// Because of the `as` cast, a type argument N that the runtime node cannot be cast to
		// yields null rather than an exception.
		return inverseRotation_doubleQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the type named by NodeType or a subclass is accepted; anything else, null included,
		// reaches the ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input more than the base class reports, namely Q.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are searched first and adjust index through the ref; on a miss, index is
		// relative to this class, so 0 means Q.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Q;
		}
		// On a miss, this class's single input is subtracted so later lookups continue from there;
		// a relative index of 2 comes back as 1 with null.
		index -= 1;
		return null;
	}

	public override string NodeName => "Inverse Rotation";

	public InverseRotation_doubleQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are created first and Q after them.
		Q = new SyncRef<INodeValueOutput<doubleQ>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 is Q; any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Q, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static InverseRotation_doubleQ __New()
	{
		return new InverseRotation_doubleQ();
	}
}
