/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that yields a
 * long4 from two linked inputs: N, a long output, and Length, a long4 output. The wrapper owns one
 * runtime instance at most. Instantiate makes it, AssociateInstanceInternal adopts one of the
 * exact type, and ClearInstance clears it. Inputs N and Length follow the base inputs in index
 * order and follow persistent, updateOrder and EnabledField as sync members.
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
public class PingPong_Long_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
	public SyncRef<INodeValueOutput<long>> N;

	public SyncRef<INodeValueOutput<long4>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The generic N shadows the field N in this method. The as cast returns null when the runtime
	/// node is not an N, but it is stored either way.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		// Calling again before ClearInstance throws, which keeps a single runtime node per
		// wrapper.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4 pingPong_Long_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4();
		TypedNodeInstance = pingPong_Long_Long;
		return pingPong_Long_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Null and any other node type fall through to the ArgumentException, and a held instance
		// is overwritten on success.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long4)?.ToString());
	}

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
			// Unmatched indexes are reduced by the two inputs here and null is returned; an index
			// of 2 leaves as 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long>>();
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
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PingPong_Long_Long4 __New()
	{
		return new PingPong_Long_Long4();
	}
}
