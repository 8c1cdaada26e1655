/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that yields a
 * uint3 from two linked inputs: N, a uint3 output, and Length, a single uint output. The wrapper
 * owns one runtime instance at most. Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it. The inputs follow the base inputs in index order,
 * and the sync members follow persistent, updateOrder and EnabledField.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[GroupingAttribute("Core.Math.PingPong")]
public class PingPong_Uint3_Uint : ValueFunctionNode<ExecutionContext, uint3>
{
	public SyncRef<INodeValueOutput<uint3>> N;

	/// <summary>
	/// This is a scalar uint, unlike the uint3 input N and the uint3 output.
	/// </summary>
	public SyncRef<INodeValueOutput<uint>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// N is the generic parameter here, not the field. A failed as cast returns null, but the new
	/// instance is still kept.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint pingPong_Uint3_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint();
		TypedNodeInstance = pingPong_Uint3_Uint;
		return pingPong_Uint3_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this match and throws ArgumentException. A success replaces any held
		// instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			// An index past both inputs is reduced by 2 and null is returned, so 3 becomes 1. This
			// agrees with the +2 in NodeInputCount.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint3>>();
		Length = new SyncRef<INodeValueOutput<uint>>();
	}

	/// <summary>
	/// Positions 0 to 4 are fixed. Any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return N;
		case 4:
			return Length;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Uint3_Uint __New()
	{
		return new PingPong_Uint3_Uint();
	}
}
