/*
 * Binds a synced component to one runtime RandomFloat2 node whose value type is
 * Elements.Core.float2, with Min and Max references to float2 outputs. Instantiate stores the new
 * node in TypedNodeInstance and refuses a second one until ClearInstance empties it;
 * AssociateInstanceInternal instead adopts a node made elsewhere. NodeInputCount, GetInputInternal
 * and GetSyncMember all list Min before Max, so the two stay in step.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomFloat2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.float2>
{
	public SyncRef<INodeValueOutput<Elements.Core.float2>> Min;

	public SyncRef<INodeValueOutput<Elements.Core.float2>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match accepts a RandomFloat2 or a subclass; any other node throws
		// ArgumentException and leaves the stored instance as it was. Unlike Instantiate, this
		// replaces an existing instance without complaint.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two slots, Min and Max, follow the base inputs; keep this at two while GetInputInternal has
	// two local cases.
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
		base.InitializeSyncMembers();
		Min = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
		Max = new SyncRef<INodeValueOutput<Elements.Core.float2>>();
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

	public static RandomFloat2 __New() => new RandomFloat2();
}
