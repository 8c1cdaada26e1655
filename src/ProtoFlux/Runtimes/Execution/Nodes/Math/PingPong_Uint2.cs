/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that outputs
 * a uint2 from two linked uint2 inputs, N and Length. One runtime instance at most is kept.
 * Instantiate creates it and rejects a repeat, AssociateInstanceInternal adopts an existing one,
 * and ClearInstance releases it. Both inputs follow the base inputs by index, and follow
 * persistent, updateOrder and EnabledField in GetSyncMember.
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
public class PingPong_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
	public SyncRef<INodeValueOutput<uint2>> N;

	public SyncRef<INodeValueOutput<uint2>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Here N means the generic type parameter. When the runtime node is not an N the result is
	/// null, though the instance has already been recorded.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2 pingPong_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2();
		TypedNodeInstance = pingPong_Uint;
		return pingPong_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null or differently typed node throws ArgumentException, and a held instance is
		// replaced without any check.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The added 2 has to match the two cases in GetInputInternal below.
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
			// Past these two slots the index is reduced by 2 and null is returned; an index of 3
			// goes out as 1.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Ping Pong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint2>>();
		Length = new SyncRef<INodeValueOutput<uint2>>();
	}

	/// <summary>
	/// Each index from 0 to 4 is fixed by position. Any other value throws.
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

	public static PingPong_Uint2 __New()
	{
		return new PingPong_Uint2();
	}
}
