/*
 * Binds a synced component to one runtime RandomFloat3 node with float3 as its value type and two
 * float3 input references, Min and Max. The component holds at most one typed node: Instantiate
 * throws if one is present, AssociateInstanceInternal overwrites it with a node of the right type,
 * and ClearInstance sets it back to null. Inputs are numbered after the base inputs and sync
 * members after the three base members.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomFloat3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float3>
{
	public SyncRef<INodeValueOutput<Elements.Core.float3>> Min;

	public SyncRef<INodeValueOutput<Elements.Core.float3>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3();
		TypedNodeInstance = typedNodeInstance;
		// The as cast yields null when N is not a type the new node converts to, yet
		// TypedNodeInstance still keeps the node.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Min;
		case 1:
			return Max;
		default:
			// Beyond the two local slots the index drops by two, so a leftover 2 becomes 0 and
			// null is returned for the caller to continue from.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Min = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
		Max = new SyncRef<INodeValueOutput<Elements.Core.float3>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Min, 
		4 => Max, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomFloat3 __New() => new RandomFloat3();
}
