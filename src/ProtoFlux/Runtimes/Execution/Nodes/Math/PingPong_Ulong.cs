/*
 * Provides a synced component around a ProtoFlux runtime node that computes a ulong from two ulong
 * inputs, N and Length. The component keeps its runtime node in TypedNodeInstance. Instantiate
 * creates one only while that slot is empty, AssociateInstanceInternal adopts a node after
 * checking its exact type, and ClearInstance drops it. Both inputs are numbered after the base
 * class's own inputs and sync members, so their positions depend on what the base reports first.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Ulong : ValueFunctionNode<ExecutionContext, ulong>
{
	public SyncRef<INodeValueOutput<ulong>> N;

	public SyncRef<INodeValueOutput<ulong>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown whenever a node is already attached, whether it came from an earlier
			// Instantiate or from AssociateInstanceInternal.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong pingPong_Ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong;
		if (pingPong_Ulong != null)
		{
			TypedNodeInstance = pingPong_Ulong;
			return;
		}
		// On a failed type check, the existing TypedNodeInstance stays untouched and the caller
		// gets an ArgumentException naming the expected type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return N;
		case 1:
			return Length;
		default:
			// Null here means the index lies past N and Length. Subtracting two hands the caller a
			// position relative to whatever follows; 2 leaves as 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	public PingPong_Ulong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<ulong>>();
		Length = new SyncRef<INodeValueOutput<ulong>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			4 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static PingPong_Ulong __New()
	{
		return new PingPong_Ulong();
	}
}
