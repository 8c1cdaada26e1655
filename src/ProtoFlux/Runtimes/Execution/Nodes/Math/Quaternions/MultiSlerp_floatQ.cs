/*
 * Exposes the runtime MultiSlerp_floatQ node as an engine component with a synced list of floatQ
 * outputs and a single float Lerp input. The runtime node is created once by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance releases it so it can be created again.
 * Single-input and input-list lookups each go to the base class first and then fall through to
 * this class's one member of that kind. GetSyncMember places the three base members ahead of
 * Operands and Lerp.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares its grouping key with MultiSlerp_doubleQ so the float and double variants appear
/// together.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.MultiSlerp")]
public class MultiSlerp_floatQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.floatQ>
{
	// An input list, not a single input: it is resolved by GetInputListInternal and counted by
	// NodeInputListCount.
	public SyncRefList<INodeValueOutput<Elements.Core.floatQ>> Operands;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Lerp;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Refuses a second instantiation until ClearInstance runs. The cast through object throws
	// InvalidCastException if N does not match the node type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Overwrites any node already held; a node of another type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.MultiSlerp_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Lerp is the only single input added here.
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
		// After the base's inputs, index 0 is Lerp. Otherwise the index drops by one, so 3 becomes
		// 2, and null tells the caller to keep looking.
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
		// List index 0 past the base's lists is Operands; other indices are reduced by one before
		// returning null.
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
			// Labelled Slerp, like the two-operand Slerp wrappers.
			return "Slerp";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<Elements.Core.floatQ>>();
		Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: indices 0 to 2 are base members and 3 and 4 are Operands and Lerp.
		// Anything else throws ArgumentOutOfRangeException.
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
