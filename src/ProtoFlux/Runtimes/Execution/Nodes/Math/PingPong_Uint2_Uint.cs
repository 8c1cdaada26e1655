/*
 * Wraps a runtime node of the same name from ProtoFlux.Runtimes.Execution.Nodes.Math that outputs
 * a uint2 from two linked inputs: N, a uint2 output, and Length, a single uint output. The wrapper
 * holds at most one runtime instance. Instantiate creates it, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance releases it. The inputs are indexed after the base class's
 * inputs, and the sync members after persistent, updateOrder and EnabledField.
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
public class PingPong_Uint2_Uint : ValueFunctionNode<ExecutionContext, uint2>
{
	public SyncRef<INodeValueOutput<uint2>> N;

	/// <summary>
	/// This is a scalar uint even though N and the output are uint2.
	/// </summary>
	public SyncRef<INodeValueOutput<uint>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The type parameter N hides the field N here. The as cast gives null for a non-matching N,
	/// but TypedNodeInstance is still set.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint pingPong_Uint2_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint();
		TypedNodeInstance = pingPong_Uint2_Uint;
		return pingPong_Uint2_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node fails this test and throws too. A matching node overwrites any held
		// instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.PingPong_Uint2_Uint)?.ToString());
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
			// An index beyond both inputs is lowered by 2 with null returned; for example, 2
			// becomes 0.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "PingPong";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<uint2>>();
		Length = new SyncRef<INodeValueOutput<uint>>();
	}

	/// <summary>
	/// Slots 0 to 4 are positional, and every other index throws.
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

	public static PingPong_Uint2_Uint __New()
	{
		return new PingPong_Uint2_Uint();
	}
}
