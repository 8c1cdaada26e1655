/*
 * Engine-side wrapper for the integer range loop runtime node, with three int inputs (start, end
 * and step size), one int output for the current value and three impulse outputs. Inputs, outputs
 * and impulses are each looked up by index: the base class answers first, and this class answers
 * only for what is left. Instantiate creates the runtime instance once, or
 * AssociateInstanceInternal attaches one, and ClearInstance releases it so it can be created
 * again.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Flow")]
[Grouping("Core.RangeLoop")]
public partial class RangeLoopInt : ActionNode<ExecutionContext>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.RangeLoopInt);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.RangeLoopInt TypedNodeInstance { get; private set; } = null;
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.RangeLoopInt();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.RangeLoopInt typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A node of any other type is rejected, and the instance already stored is left as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.RangeLoopInt));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput is not null)
			return baseInput;
		switch (index)
		{
			case 0: return Start;
			case 1: return End;
			case 2: return StepSize;
			default: index -= 3; break;
		}
		return null;
	}

	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput is not null)
			return baseOutput;
		// After the base lookup, 0 means Current. Other indices drop by one, so any further lookup
		// counts from its own first output.
		if (index == 0) return Current;
		index -= 1;
		return null;
	}

	public override int NodeImpulseCount => base.NodeImpulseCount + 3;
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		var baseImpulse = base.GetImpulseInternal(ref index);
		if (baseImpulse is not null)
			return baseImpulse;
		switch (index)
		{
			case 0: return LoopStart;
			case 1: return LoopIteration;
			case 2: return LoopEnd;
			default: index -= 3; break;
		}
		return null;
	}

	public SyncRef<INodeValueOutput<int>> Start;
	public SyncRef<INodeValueOutput<int>> End;
	public SyncRef<INodeValueOutput<int>> StepSize;

	/// <summary>
	/// LoopStart and LoopIteration accept only ISyncNodeOperation targets, while LoopEnd below
	/// takes any INodeOperation.
	/// </summary>
	public SyncRef<ISyncNodeOperation> LoopStart;
	public SyncRef<ISyncNodeOperation> LoopIteration;
	public SyncRef<INodeOperation> LoopEnd;

	public NodeValueOutput<int> Current;

	public override string NodeName => "Range Loop";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Start = new SyncRef<INodeValueOutput<int>>();
		End = new SyncRef<INodeValueOutput<int>>();
		StepSize = new SyncRef<INodeValueOutput<int>>();
		LoopStart = new SyncRef<ISyncNodeOperation>();
		LoopIteration = new SyncRef<ISyncNodeOperation>();
		LoopEnd = new SyncRef<INodeOperation>();
		Current = new NodeValueOutput<int>();
	}

	/// <summary>
	/// Sync members have fixed numbers: the three inherited members take 0 to 2, then this node's
	/// own follow in declaration order, so Current is 9. Inserting a member shifts every later
	/// number, and an out-of-range index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Start,
		4 => End,
		5 => StepSize,
		6 => LoopStart,
		7 => LoopIteration,
		8 => LoopEnd,
		9 => Current,
		_ => throw new ArgumentOutOfRangeException()
	};
}
