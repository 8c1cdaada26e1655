/*
 * Bridges the runtime PingPong_Long2_Long node into the engine as a synced component with a long2
 * output, a long2 input N and a scalar long input Length. One runtime node at a time is created or
 * adopted into TypedNodeInstance, and ClearInstance releases it. Input indexes and sync-member
 * slots list N before Length, after the members of the base class.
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
public class PingPong_Long2_Long : ValueFunctionNode<ExecutionContext, long2>
{
	public SyncRef<INodeValueOutput<long2>> N;

	/// <summary>
	/// Scalar long, unlike N and the output, which are long2.
	/// </summary>
	public SyncRef<INodeValueOutput<long>> Length;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Prevents a second runtime node from replacing the first; call ClearInstance before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long result = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long());
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Thrown for a node of any other class, including the long2-by-long2 variant.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long2_Long)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Reports the base inputs plus N and Length.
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
			// Past both local inputs: the count is reduced by 2, and null tells the caller that
			// this class did not match.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Long2_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// N and Length stay null until the base members are set up and this line runs.
		N = new SyncRef<INodeValueOutput<long2>>();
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
		// Slot 4 is Length, the last valid index; 5 and above throw.
		case 4:
			return Length;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long2_Long __New()
	{
		return new PingPong_Long2_Long();
	}
}
