/*
 * Exposes the runtime MultiSlerp_doubleQ node as an engine component whose inputs are synced
 * references: a list of doubleQ outputs plus one float Lerp output. Instantiate creates the
 * runtime node once, AssociateInstanceInternal attaches an existing one, and ClearInstance drops
 * it so Instantiate can run again. Input lookups ask the base class first and only then resolve
 * the members declared here. Single inputs and input lists are counted and indexed separately.
 * GetSyncMember maps fixed indices to the three base members followed by Operands and Lerp.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// The grouping key is the same as MultiSlerp_floatQ's, so both precision variants share one group.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiSlerp")]
public class MultiSlerp_doubleQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.doubleQ>
{
	// Held as an input list rather than a single input, so it is reached through
	// GetInputListInternal and counted in NodeInputListCount.
	public SyncRefList<INodeValueOutput<Elements.Core.doubleQ>> Operands;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Lerp;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Throws if a node is already held. The cast goes through object, so asking for an N that the
	// node cannot be cast to throws InvalidCastException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any node already held without checking, unlike Instantiate.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Only Lerp adds to the single-input count; Operands is counted in NodeInputListCount.
			return base.NodeInputCount + 1;
		}
	}

	public override int NodeInputListCount
	{
		get
		{
			return base.NodeInputListCount + 1;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Reached only when the base returned null. Index 0 gives Lerp. Any other index drops by
		// one, so 2 becomes 1, and null is returned so the caller can keep walking.
		if (index == 0)
		{
			return this.Lerp;
		}
		index -= 1;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Mirrors GetInputInternal for lists: list index 0 after the base is Operands, and higher
		// indices are reduced by one.
		if (index == 0)
		{
			return this.Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			// Same display name as the two-operand Slerp wrappers.
			return "Slerp";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<Elements.Core.doubleQ>>();
		Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 and 4 are this class's fields. Any other index
		// throws ArgumentOutOfRangeException, so a new member needs a new arm here.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Operands,
			4 => Lerp,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}
}
