/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that produces
 * a uint from two linked uint inputs, N and Length. At most one runtime instance is held.
 * Instantiate builds it and throws if one exists, AssociateInstanceInternal adopts a node of
 * exactly this type, and ClearInstance forgets it. The two inputs are numbered after the base
 * class's inputs and after the three base sync members.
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
public class PingPong_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	public SyncRef<INodeValueOutput<uint>> N;

	public SyncRef<INodeValueOutput<uint>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// N is the type parameter here, not the field. A failed as cast returns null while still
	/// keeping the new instance in TypedNodeInstance.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint pingPong_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint();
		TypedNodeInstance = pingPong_Uint;
		return pingPong_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this test too, so it throws like a wrong type. A success replaces any
		// held instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint)?.ToString());
	}

	/// <summary>
	/// After this call Instantiate can run again, because its guard only checks for null.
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
			// An index beyond N and Length drops by 2 before null is returned, so 5 becomes 3. The
			// same 2 appears in NodeInputCount.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint>>();
		Length = new SyncRef<INodeValueOutput<uint>>();
	}

	/// <summary>
	/// Indexes 0 to 4 map by position; any other index throws ArgumentOutOfRangeException.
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

	public static PingPong_Uint __New()
	{
		return new PingPong_Uint();
	}
}
