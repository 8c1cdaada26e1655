/*
 * Binds a synced component to one runtime RandomFloat4 node, using float4 from Elements.Core for
 * the value type and for the Min and Max references. Input slot 0 and sync member 3 are Min, input
 * slot 1 and sync member 4 are Max, each counted after the base entries. Instantiate and
 * AssociateInstanceInternal fill TypedNodeInstance, and NodeInstance returns it as an INode, null
 * before either has run or after ClearInstance.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomFloat4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float4>
{
	public SyncRef<INodeValueOutput<float4>> Min;

	public SyncRef<INodeValueOutput<float4>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat4)?.ToString());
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
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first, then Min and Max are created; until this runs both
		// fields are null.
		base.InitializeSyncMembers();
		Min = new SyncRef<INodeValueOutput<float4>>();
		Max = new SyncRef<INodeValueOutput<float4>>();
	}

	// Indices 0 to 4 are valid; 5 or a negative value throws, so a new synced field needs its own
	// case here.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Min, 
		4 => Max, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomFloat4 __New() => new RandomFloat4();
}
