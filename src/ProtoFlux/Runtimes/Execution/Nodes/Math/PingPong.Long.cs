/*
 * Wraps the runtime PingPong_Long node as a synced component that yields a long from two long
 * inputs, N and Length. Instantiate or AssociateInstanceInternal fills TypedNodeInstance, and
 * ClearInstance empties it so that a new node can be made. The two inputs are numbered after any
 * inputs the base class declares.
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
public class PingPong_Long : ValueFunctionNode<ExecutionContext, long>
{
	public SyncRef<INodeValueOutput<long>> N;

	public SyncRef<INodeValueOutput<long>> Length;

	/// <summary>
	/// Names the runtime class that Instantiate creates and AssociateInstanceInternal accepts.
	/// </summary>
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A repeat call without ClearInstance in between fails here.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Two more than the base count, matching the two named cases in GetInputInternal, so adding an
	/// input means changing both.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base call consumes its own inputs and lowers index by their number, so the switch
		// below sees an index local to this class.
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
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	public PingPong_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are made after the base members, so N and Length are null if they are
		// read before this runs.
		N = new SyncRef<INodeValueOutput<long>>();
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
		// Index 5 or higher, or any negative index, lands here.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long __New()
	{
		return new PingPong_Long();
	}
}
