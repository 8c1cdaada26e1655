/*
 * Adapts the runtime PingPong_Long4 node into a synced component whose output, N and Length are
 * all long4. The runtime node is made by Instantiate or adopted through AssociateInstanceInternal,
 * kept in TypedNodeInstance, and dropped by ClearInstance. Lookups by index place N and Length
 * after the inputs and sync members of the base class.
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
public class PingPong_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
	/// <summary>
	/// Long4 input of the same type as Length and the result.
	/// </summary>
	public SyncRef<INodeValueOutput<long4>> N;

	public SyncRef<INodeValueOutput<long4>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per component is allowed; a second Instantiate without
		// ClearInstance fails.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4 result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match both checks the type and casts it, so any other node type reaches the
		// throw below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long4)}");
	}

	public override void ClearInstance()
	{
		// After this, Instantiate can create a fresh node.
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
		// Index is local here: 0 is N and 1 is Length.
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

	/// <summary>
	/// Does nothing itself; the sync members are created in InitializeSyncMembers.
	/// </summary>
	public PingPong_Long4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long4>>();
		Length = new SyncRef<INodeValueOutput<long4>>();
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
			// Reached for any index outside 0 to 4.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long4 __New()
	{
		return new PingPong_Long4();
	}
}
