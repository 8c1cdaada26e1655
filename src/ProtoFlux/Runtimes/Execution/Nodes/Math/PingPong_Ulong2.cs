/*
 * Presents a ProtoFlux runtime node producing a ulong2 from two ulong2 inputs, N and Length, as a
 * synced component. TypedNodeInstance is its only link to the runtime node. Instantiate fills it
 * once, AssociateInstanceInternal fills it with a type-checked existing node, and ClearInstance
 * empties it so Instantiate may run again. Input slots 0 and 1 after the base inputs are N and
 * Length, and sync member slots 3 and 4 hold the same references.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Ulong2 : ValueFunctionNode<ExecutionContext, ulong2>
{
	public SyncRef<INodeValueOutput<ulong2>> N;

	public SyncRef<INodeValueOutput<ulong2>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is stored before the cast to N, so the wrapper is bound even if the requested
		// type does not fit and null is returned.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Ulong2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first, so its inputs always come before N and Length in the
		// numbering.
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
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	public PingPong_Ulong2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are created after the base members, matching their places at slots 3 and
		// 4 in GetSyncMember.
		N = new SyncRef<INodeValueOutput<ulong2>>();
		Length = new SyncRef<INodeValueOutput<ulong2>>();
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

	public static PingPong_Ulong2 __New()
	{
		return new PingPong_Ulong2();
	}
}
