/*
 * Wraps a ProtoFlux runtime node as a synced component that outputs a ulong2, taking a ulong2
 * input N and a scalar ulong input Length. TypedNodeInstance holds the single attached node.
 * Instantiate creates one and throws if one already exists, AssociateInstanceInternal binds a node
 * of exactly this runtime type or throws, and ClearInstance sets it back to null. GetInputInternal
 * resolves base inputs first and then N at slot 0 and Length at slot 1, while NodeInputCount
 * counts the same two extra inputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Ulong2_Ulong : ValueFunctionNode<ExecutionContext, ulong2>
{
	public SyncRef<INodeValueOutput<ulong2>> N;

	public SyncRef<INodeValueOutput<ulong>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null argument and a node of a different type both fail this cast and reach the
		// ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong pingPong_Ulong2_Ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong;
		if (pingPong_Ulong2_Ulong != null)
		{
			TypedNodeInstance = pingPong_Ulong2_Ulong;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2_Ulong));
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
			// The default branch lowers the index by the two inputs handled here and returns null.
			// For example, 5 arriving at the switch leaves as 3.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	public PingPong_Ulong2_Ulong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<ulong2>>();
		Length = new SyncRef<INodeValueOutput<ulong>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Any index other than 0 to 4 throws ArgumentOutOfRangeException, so callers must stay
		// within the three inherited members and the two inputs.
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

	public static PingPong_Ulong2_Ulong __New()
	{
		// Creates a wrapper with TypedNodeInstance still null. A runtime node must be created or
		// associated before NodeInstance returns anything.
		return new PingPong_Ulong2_Ulong();
	}
}
