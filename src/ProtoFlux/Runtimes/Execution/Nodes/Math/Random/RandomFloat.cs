/*
 * Binds a synced component to one runtime RandomFloat node with float as its value type, taking
 * two references to float outputs, Min and Max. Both follow the same index order in two places:
 * input slots 0 and 1 after the base inputs, and sync members 3 and 4 after persistent,
 * updateOrder and EnabledField. The runtime node is created once by Instantiate or adopted by
 * AssociateInstanceInternal and released by ClearInstance.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Min;

	public SyncRef<INodeValueOutput<float>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomFloat)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// If the base returns an input, that input wins; otherwise the remaining index is read
	// locally, with 0 for Min and 1 for Max.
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
			// Any further index loses the two local slots, so a leftover 4 becomes 2 and null is
			// returned.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Min = new SyncRef<INodeValueOutput<float>>();
		Max = new SyncRef<INodeValueOutput<float>>();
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

	public static RandomFloat __New() => new RandomFloat();
}
