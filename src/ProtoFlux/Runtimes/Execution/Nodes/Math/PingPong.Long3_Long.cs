/*
 * Wraps the runtime PingPong_Long3_Long node as a synced component with a long3 output, a long3
 * input N and a scalar long input Length. The component keeps at most one runtime node in
 * TypedNodeInstance, created by Instantiate or supplied through AssociateInstanceInternal, and
 * ClearInstance releases it. Index-based lookups put N and then Length after the members of the
 * base class.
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
public class PingPong_Long3_Long : ValueFunctionNode<ExecutionContext, long3>
{
	public SyncRef<INodeValueOutput<long3>> N;

	/// <summary>
	/// Single long value, while N and the output are long3.
	/// </summary>
	public SyncRef<INodeValueOutput<long>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A non-null instance means that one already exists, and creating another throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long());
		// Yields null when N cannot hold this runtime class, yet the node stays stored.
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Raised when the given node is not this runtime class or a subclass of it.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long3_Long)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first and lowers index past them.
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
			// For example, an incoming 4 becomes 2, so the next lookup sees the remaining offset.
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Long3_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Runs after base initialization, so N and Length are null before this.
		N = new SyncRef<INodeValueOutput<long3>>();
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
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long3_Long __New()
	{
		return new PingPong_Long3_Long();
	}
}
