/*
 * Wraps the runtime Pow_floatQ node as a component whose inputs are a synced floatQ Q and a float
 * exponent Pow. The runtime node is made once through Instantiate or attached through
 * AssociateInstanceInternal, and ClearInstance lets it be made again. Input lookups try the base
 * class first and then map the two local inputs. GetSyncMember orders the three base members
 * before Q and Pow.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares the Rotation category and the Pow grouping key with Pow_doubleQ.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Pow")]
public class Pow_floatQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.floatQ>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>> Q;

	// A float exponent, matching the floatQ operand precision.
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Pow;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// A second call throws until ClearInstance runs. The cast via object throws
	// InvalidCastException for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only this node type and replaces whatever was held before.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_floatQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Two single inputs, Q and Pow, are added to the base count.
			return base.NodeInputCount + 2;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base, 0 maps to Q and 1 to Pow. Larger indices drop by two, so 4 becomes 2,
		// with null returned for the caller to continue.
		switch (index)
		{
		default:
			index -= 2;
			return null;
		case 0:
			return this.Q;
		case 1:
			return this.Pow;
		}
	}

	public override string NodeName
	{
		get
		{
			return "Pow";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Q = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.floatQ>>();
		Pow = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed order: base members at 0 to 2, then Q and Pow. Out-of-range indices throw.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Q,
			4 => Pow,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}
}
