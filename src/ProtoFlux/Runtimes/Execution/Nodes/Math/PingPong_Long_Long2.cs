/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that outputs
 * a long2 from two linked inputs: N, a long output, and Length, a long2 output. The wrapper holds
 * at most one runtime instance. Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it so a new one can be made. Both inputs are indexed
 * after the base class's inputs, and among sync members they come after persistent, updateOrder
 * and EnabledField.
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
public class PingPong_Long_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
	public SyncRef<INodeValueOutput<long>> N;

	public SyncRef<INodeValueOutput<long2>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Inside this method N names the generic type parameter, not the input field. The as cast
	/// yields null if the runtime node is not an N, but the instance is still stored.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2 pingPong_Long_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2();
		TypedNodeInstance = pingPong_Long_Long;
		return pingPong_Long_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node also fails this type test and reaches the ArgumentException. Unlike
		// Instantiate, an instance that is already held is replaced without an error.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Long_Long2)?.ToString());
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
			// An index past this class's inputs is shifted down by its two slots and null is
			// returned, so an index of 3 left by the base class goes out as 1. The 2 must match
			// NodeInputCount.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<long>>();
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

	public static PingPong_Long_Long2 __New()
	{
		return new PingPong_Long_Long2();
	}
}
