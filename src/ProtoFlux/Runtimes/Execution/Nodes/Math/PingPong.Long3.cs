/*
 * Exposes the runtime PingPong_Long3 node as a synced component in which N, Length and the output
 * all share the long3 type. TypedNodeInstance holds the runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance sets it to null. N and Length follow the base
 * members in both the input list and the sync-member list.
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
public class PingPong_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
	/// <summary>
	/// Long3 input; Length has the same type.
	/// </summary>
	public SyncRef<INodeValueOutput<long3>> N;

	public SyncRef<INodeValueOutput<long3>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Stores the new node first, then casts it for the caller.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3 result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message names the expected runtime class so a mismatch can be traced.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// A count two above the base, matching GetInputInternal, which resolves exactly two local
	/// indexes.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			// A non-null result means that the index fell inside the base inputs.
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
			return null;
		}
	}

	/// <summary>
	/// Display name, spelled with a space.
	/// </summary>
	public override string NodeName => "Ping Pong";

	public PingPong_Long3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long3>>();
		Length = new SyncRef<INodeValueOutput<long3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Indexes 0 to 2 reach the base members; this order has to stay fixed for lookups by index
		// to keep pointing at the same member.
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

	/// <summary>
	/// Returns a bare component; TypedNodeInstance stays null until Instantiate or
	/// AssociateInstanceInternal runs.
	/// </summary>
	public static PingPong_Long3 __New()
	{
		return new PingPong_Long3();
	}
}
