/*
 * Connects the runtime node of the same name in the global ProtoFlux namespace to a synchronized
 * component that takes two float2 inputs, A and B, and is typed to return bool2 under the label ≤.
 * TypedNodeInstance holds the runtime node. Instantiate fills it once, AssociateInstanceInternal
 * can overwrite it with a compatible node, and ClearInstance empties it. Input indices continue
 * after those of the base class.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// The attribute maps the type name SmallerOrEqual_Float2 to this class.
/// </summary>
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Float2", null)]
[Grouping("Core.Operators.LessOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class LessOrEqual_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<float2>> A;

	public SyncRef<INodeValueOutput<float2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node while one is still held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2 nodeInstance;
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2 nodeInstance2 = (nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2());
		TypedNodeInstance = nodeInstance;
		return nodeInstance2 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2 typedNodeInstance;
		// A mismatched node type, or a null node, makes the as test fail and throws
		// ArgumentException without touching TypedNodeInstance.
		if ((typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Float2)}");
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
		// Indices 0 and 1 select A and B; for any other index 2 is subtracted so the caller can
		// continue counting, as in 5 becoming 3.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≤";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float2>>();
		B = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The fixed order is persistent, updateOrder, EnabledField, A, B; an index outside 0 to 4
		// throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static LessOrEqual_Float2 __New()
	{
		return new LessOrEqual_Float2();
	}
}
