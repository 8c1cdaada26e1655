/*
 * Wraps the single-precision rotation node as a synchronized component whose Q field references
 * the upstream floatQ output. The component is linked to a runtime node of the matching global
 * ProtoFlux type, either by Instantiate, which creates one, or by AssociateInstanceInternal, which
 * adopts one. ClearInstance unlinks it so Instantiate can be called again. Input and sync member
 * indices put the base class's entries first, followed by Q.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares its Grouping key with InverseRotation_doubleQ, so both precisions appear together.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Rotation.InverseRotation")]
public class InverseRotation_floatQ : ValueFunctionNode<ExecutionContext, floatQ>
{
	// Reference to the output supplying the quaternion; null until InitializeSyncMembers has run.
	public SyncRef<INodeValueOutput<floatQ>> Q;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Once a runtime node is linked, Instantiate refuses to create another until ClearInstance
		// has been called.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ inverseRotation_floatQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ();
		TypedNodeInstance = inverseRotation_floatQ;
		// The `as N` cast returns null when N does not fit the runtime node's type.
		return inverseRotation_floatQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any object that is not this runtime type, null included, ends in the ArgumentException
		// below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.InverseRotation_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus Q.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own indices first; whatever remains is relative to this
		// class, where 0 is Q.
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
		// A miss subtracts this class's one input before returning null, so a relative index of 1
		// leaves as 0.
		index -= 1;
		return null;
	}

	public override string NodeName => "Inverse Rotation";

	public InverseRotation_floatQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Runs after the base members are created, so Q is never set before them.
		Q = new SyncRef<INodeValueOutput<floatQ>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members occupy 0 to 2 and Q occupies 3; any index outside 0 to 3 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Q, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static InverseRotation_floatQ __New()
	{
		return new InverseRotation_floatQ();
	}
}
