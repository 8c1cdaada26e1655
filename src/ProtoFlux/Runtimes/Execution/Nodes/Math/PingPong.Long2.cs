/*
 * Adapts the runtime PingPong_Long2 node into a synced component whose output, N and Length are
 * all long2. The runtime node is created once or adopted, held in TypedNodeInstance, and released
 * by ClearInstance. GetInputInternal and GetSyncMember add N and Length after the members handled
 * by the base class.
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
public class PingPong_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
	/// <summary>
	/// Vector input of the same long2 type as Length and the output.
	/// </summary>
	public SyncRef<INodeValueOutput<long2>> N;

	public SyncRef<INodeValueOutput<long2>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The assignment runs before the cast, so the node is kept even when the returned value is
		// null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2 result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match accepts this runtime class or any subclass of it.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2)}");
	}

	public override void ClearInstance()
	{
		// Drops only the node reference; N and Length and whatever they point to stay as they are.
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
			// Subtracting 2 reports that both inputs of this class were skipped, so an incoming 2
			// leaves 0 for the next lookup.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	public PingPong_Long2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long2>>();
		Length = new SyncRef<INodeValueOutput<long2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		// The first three slots go to the base members persistent, updateOrder and EnabledField,
		// in that order.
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

	public static PingPong_Long2 __New()
	{
		return new PingPong_Long2();
	}
}
