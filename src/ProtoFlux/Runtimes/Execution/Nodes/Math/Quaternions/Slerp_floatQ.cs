/*
 * Wraps the runtime Slerp_floatQ node as a component with synced From and To floatQ inputs and a
 * float Lerp. The runtime node is made once through Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance allows a fresh Instantiate. Input lookups try the
 * base class first and then map local indices 0 to 2 to From, To and Lerp. GetSyncMember keeps the
 * same order after the base members.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Grouped with Slerp_doubleQ under the Slerp key.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.Slerp")]
public class Slerp_floatQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.floatQ>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>> From;

	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>> To;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Lerp;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Throws while an instance exists. The cast through object throws InvalidCastException if N is
	// not the node type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Takes over a matching node, replacing any held one; other types throw ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Three single inputs, From, To and Lerp, are added to the base count.
			return base.NodeInputCount + 3;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 is From, 1 is To and 2 is Lerp. Beyond that the index is reduced by three, so 5
		// becomes 2, and null is returned for the caller to continue.
		switch (index)
		{
		default:
			index -= 3;
			return null;
		case 0:
			return this.From;
		case 1:
			return this.To;
		case 2:
			return this.Lerp;
		}
	}

	public override string NodeName
	{
		get
		{
			// Shares this name with the MultiSlerp wrappers.
			return "Slerp";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>>();
		To = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>>();
		Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members at 0 to 2, then From, To and Lerp at 3 to 5. Any other index throws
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
}
