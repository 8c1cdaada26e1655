/*
 * Binds a synced FrooxEngine component to one runtime RandomBool node from the ProtoFlux execution
 * library, with bool as its value type. Instantiate builds and stores that node,
 * AssociateInstanceInternal adopts one built elsewhere, and ClearInstance drops it so Instantiate
 * may run again. The Chance reference to a float output is exposed both as the only added input
 * slot and as sync member 3.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomBool : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	public SyncRef<INodeValueOutput<float>> Chance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomBool)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One slot for Chance is added on top of the base inputs; this count must match the cases
	// GetInputInternal answers after the base.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Chance;
		default:
			// Past Chance the index is cut by one for the caller to continue with, so a leftover 3
			// becomes 2 and null comes back.
			index--;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Chance = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Chance, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomBool __New() => new RandomBool();
}
