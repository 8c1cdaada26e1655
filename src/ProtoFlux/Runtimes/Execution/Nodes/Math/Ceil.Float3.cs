/*
 * Wraps a runtime node of type ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3 in a synced
 * component with one float3 input slot, N. The component either creates its runtime node through
 * Instantiate or adopts an existing one through AssociateInstanceInternal, keeps it in
 * TypedNodeInstance, and drops it with ClearInstance. Inputs are looked up by position: the
 * inherited ones first, then N.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

#pragma warning disable CS0109
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Ceil")]
public class Ceil_Float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float3>
{
	// Created in InitializeSyncMembers, so it is null before that runs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Inside this method N names the type parameter, not the input field; the as cast yields null
	// when the new node is not an N, yet TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		// One runtime node per component: call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3 ceil_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3();
		TypedNodeInstance = ceil_Float;
		return ceil_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		// Past N, this takes off its one slot, so an index of 2 left by the base comes back null
		// with index 1.
		index--;
		return null;
	}

	public override string NodeName => "Ceil";

	public Ceil_Float3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Ceil_Float3 __New()
	{
		return new Ceil_Float3();
	}
}
