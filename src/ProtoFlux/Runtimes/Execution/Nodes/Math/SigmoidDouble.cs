/*
 * Wraps a runtime Sigmoid node over double as a synced component with two referenced inputs, X
 * then E. That order is shared by GetInputInternal (local 0 and 1) and GetSyncMember (slots 3 and
 * 4). TypedNodeInstance holds at most one paired runtime node.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Sigmoid")]
public class SigmoidDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> X;
	// Slot order is set by the switches below, not by the order of these declarations.
	public SyncRef<INodeValueOutput<double>> E;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble obj =  new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// There are two own inputs, so this adds 2 and GetInputInternal subtracts 2 on a miss.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// After the inherited inputs miss, local 0 is X and local 1 is E; for example, local 5 returns
	// null and leaves as 3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return X;
			case 1:
				return E;
		}
		index -= 2;
		return null;
	}

	public override string NodeName => "Sigmoid";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		X = new SyncRef<INodeValueOutput<double>>();
		E = new SyncRef<INodeValueOutput<double>>();
	}

	// Slot 3 is X and slot 4 is E, after the inherited three; slot 5 and above, or any negative
	// index, throws.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return X;
			case 4: return E;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	// Makes a bare wrapper with no runtime node attached.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SigmoidDouble();
	}
}
