/*
 * Exposes a ProtoFlux runtime node as a synced component that yields a uint4 from two uint4
 * inputs, N and Length. The component holds at most one runtime node in TypedNodeInstance.
 * Instantiate builds a fresh one, AssociateInstanceInternal adopts an existing one of the exact
 * type, and ClearInstance empties the slot again. Input lookups go through the base class first
 * and only then reach N at local slot 0 and Length at slot 1. GetSyncMember lists the same two
 * references after the three inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.PingPong")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class PingPong_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
{
	public SyncRef<INodeValueOutput<uint4>> N;

	public SyncRef<INodeValueOutput<uint4>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Inside this method, N is the generic type parameter, not the input field. A second call
		// without ClearInstance in between throws instead of replacing the node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint4));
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
			// An index past both inputs comes back reduced by two with a null result, so the
			// caller can keep counting into later inputs. For example, 3 arriving here leaves as
			// 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	public PingPong_Uint4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint4>>();
		Length = new SyncRef<INodeValueOutput<uint4>>();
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

	public static PingPong_Uint4 __New()
	{
		return new PingPong_Uint4();
	}
}
