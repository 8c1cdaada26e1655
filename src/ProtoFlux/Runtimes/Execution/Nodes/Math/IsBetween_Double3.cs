/*
 * Wraps a ProtoFlux runtime node that yields a bool from three double3 inputs, Value, Min and Max,
 * each a synced reference to another node's output. It holds at most one runtime instance:
 * Instantiate creates it, AssociateInstanceInternal binds an existing one, and ClearInstance
 * releases it. Input and sync-member lookups let the base class answer first, then reach Value,
 * Min and Max in that order.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.IsBetween")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class IsBetween_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Each input refers to another node's double3 output rather than storing a vector, and is null
	// until InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<double3>> Value;

	public SyncRef<INodeValueOutput<double3>> Min;

	public SyncRef<INodeValueOutput<double3>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Is Between";

	public override N Instantiate<N>()
	{
		// Instantiate refuses to run while an instance is held; ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.IsBetween_Double3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return Value;
			case 1:
				return Min;
			case 2:
				return Max;
			default:
				// The index is past this class's three inputs, so 3 is subtracted for the next
				// lookup; for example, 4 becomes 1 and null is returned.
				index -= 3;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<double3>>();
		Min = new SyncRef<INodeValueOutput<double3>>();
		Max = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 map to the base members and 3 to 5 to the inputs in the same order as
		// GetInputInternal; every other index, negatives included, throws.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Value,
			4 => Min,
			5 => Max,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}
}
