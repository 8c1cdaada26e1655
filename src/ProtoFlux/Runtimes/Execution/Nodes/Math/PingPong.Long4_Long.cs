/*
 * Exposes the runtime PingPong_Long4_Long node as a synced component with a long4 output, a long4
 * input N and a scalar long input Length. TypedNodeInstance holds the single runtime node from
 * Instantiate or AssociateInstanceInternal until ClearInstance empties it. N and Length are
 * indexed after the base members, both as inputs and as sync members.
 */
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Math;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;
using Elements.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.PingPong")]
public class PingPong_Long4_Long : ValueFunctionNode<ExecutionContext, long4>
{
	public SyncRef<INodeValueOutput<long4>> N;

	/// <summary>
	/// Scalar long; N and the output are long4.
	/// </summary>
	public SyncRef<INodeValueOutput<long>> Length;

	/// <summary>
	/// Ties this component to the runtime class it creates and accepts.
	/// </summary>
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is stored first; the cast result alone is what the caller sees.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4_Long)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 2 added here must stay equal to the number of local cases in GetInputInternal.
	/// </summary>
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
			index -= 2;
			// Skips both local inputs, so an incoming 3 becomes 1 for the next lookup, and null
			// signals no match here.
			return null;
		}
	}

	/// <summary>
	/// Display name, written without a space.
	/// </summary>
	public override string NodeName => "PingPong";

	public PingPong_Long4_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long4>>();
		Length = new SyncRef<INodeValueOutput<long>>();
	}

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
			// Slots beyond 4, and negative ones, have no member and throw.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long4_Long __New()
	{
		return new PingPong_Long4_Long();
	}
}
