/*
 * Wraps the runtime Slerp_doubleQ node as a component with three synced single inputs: From and To
 * doubleQ outputs and a float Lerp. Instantiate creates the runtime node once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance releases it. Input lookups
 * ask the base class first and then resolve From, To and Lerp. GetSyncMember lists those three
 * after the base members.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Shares the Slerp grouping key with Slerp_floatQ, separate from the MultiSlerp and SlerpUnclamped
/// groups.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.Slerp")]
public class Slerp_doubleQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.doubleQ>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>> From;

	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>> To;

	// A float blend factor paired with doubleQ endpoints.
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Lerp;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// A held node makes this throw until ClearInstance. The object cast throws
	// InvalidCastException for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any held node with a matching one, or throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Slerp_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// From, To and Lerp add three single inputs.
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
		// Index 0 is From, 1 is To and 2 is Lerp. Other indices lose three, so 3 becomes 0 for the
		// next lookup, and null is returned.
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
			// MultiSlerp wrappers use the same name.
			return "Slerp";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>>();
		To = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>>();
		Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The three base members come first, then From, To and Lerp at 3 to 5; others throw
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
