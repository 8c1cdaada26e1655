/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that outputs
 * a uint3 from two linked uint3 inputs, N and Length. Only one runtime instance is held.
 * Instantiate makes it and throws on a second call, AssociateInstanceInternal adopts a node of
 * exactly this type, and ClearInstance drops it. Both inputs come after the base inputs by index,
 * and after the three base sync members.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[GroupingAttribute("Core.Math.PingPong")]
public class PingPong_Uint3 : ValueFunctionNode<ExecutionContext, uint3>
{
	public SyncRef<INodeValueOutput<uint3>> N;

	public SyncRef<INodeValueOutput<uint3>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// In this method N is the type parameter. If the node is not an N, null is returned while the
	/// instance stays stored.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3 pingPong_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3();
		TypedNodeInstance = pingPong_Uint;
		return pingPong_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null argument fails this match and throws like any other wrong type. A match replaces
		// what is held.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint3)?.ToString());
	}

	/// <summary>
	/// Clearing resets the guard in Instantiate, so a new runtime node can be created afterwards.
	/// </summary>
	public override void ClearInstance()
	{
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
			// Unclaimed indexes lose this class's two slots and null is returned; 4 comes back as
			// 2.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint3>>();
		Length = new SyncRef<INodeValueOutput<uint3>>();
	}

	/// <summary>
	/// Each index from 0 to 4 is fixed by position; other values throw ArgumentOutOfRangeException.
	/// </summary>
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

	public static PingPong_Uint3 __New()
	{
		return new PingPong_Uint3();
	}
}
