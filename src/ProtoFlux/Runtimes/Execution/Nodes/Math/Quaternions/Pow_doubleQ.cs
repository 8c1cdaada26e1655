/*
 * Wraps the runtime Pow_doubleQ node as a component with two synced inputs, a doubleQ Q and a
 * double exponent Pow. Instantiate creates the runtime node once, AssociateInstanceInternal
 * attaches an existing one, and ClearInstance releases it. Input lookups defer to the base class
 * before resolving the two local inputs. GetSyncMember lists the base members ahead of Q and Pow.
 */
using System;

using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// Filed under Rotation rather than Interpolation, and grouped with Pow_floatQ.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Pow")]
public class Pow_doubleQ : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.doubleQ>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>> Q;

	// The exponent is double here to match the doubleQ operand; the floatQ variant uses float.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> Pow;


	public override Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Throws if an instance already exists. The object cast throws InvalidCastException when N
	// does not fit the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ();
		TypedNodeInstance = node;
		return (N)(object)node;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any held node is replaced without a check; a mismatched type throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Pow_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Both Q and Pow are single inputs. No input list is declared, so NodeInputListCount
			// is left to the base.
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
		// Index 0 is Q and 1 is Pow. Any other index is reduced by two, so 5 becomes 3, and null
		// is returned so the lookup can continue.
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
		Q = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.doubleQ>>();
		Pow = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 and 4 are Q and Pow; others throw
		// ArgumentOutOfRangeException.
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
