/*
 * Wraps the runtime multiplex node for T as a synced component with a list of object inputs, an
 * integer Index input, and two outputs: Output of type T and the integer InputCount. Instantiate
 * creates the runtime node once, AssociateInstanceInternal attaches an existing one after a type
 * check, and ClearInstance releases it. Single inputs, input lists and outputs are looked up in
 * three separate index spaces, each trying the base class first, so each declared count grows only
 * by the members of its own kind.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Grouping("Core.Multiplex")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class ObjectMultiplex<T> : VoidNode<ExecutionContext>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectMultiplex<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectMultiplex<T>);

	// Reached through the input-list lookup rather than GetInputInternal, so it counts toward
	// NodeInputListCount and not NodeInputCount.
	public SyncRefList<INodeObjectOutput<T>> Inputs;

	public SyncRef<INodeValueOutput<int>> Index;

	public NodeObjectOutput<T> Output;

	public NodeValueOutput<int> InputCount;

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Throws if a runtime node is already held, so ClearInstance must come before a second
		// instantiation.
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectMultiplex<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectMultiplex<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectMultiplex<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index is the only single input here, so relative 0 returns it even though Inputs comes
		// before it in the sync member table.
		if (index == 0)
		{
			return Index;
		}
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Relative 0 is Output and 1 is InputCount; relative 5 becomes 3 and null is returned for
		// the next lookup.
		switch (index)
		{
		case 0:
			return Output;
		case 1:
			return InputCount;
		default:
			index -= 2;
			return null;
		}
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Inputs is the only input list, so relative 0 returns it and any other index is lowered
		// by one.
		if (index == 0)
		{
			return Inputs;
		}
		index--;
		return null;
	}

	public override string NodeName => "Multiplex";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Inputs = new SyncRefList<INodeObjectOutput<T>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		Output = new NodeObjectOutput<T>();
		InputCount = new NodeValueOutput<int>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Unlike the lookups, this table puts every kind of member in one sequence: Inputs, Index,
		// Output and InputCount at 3 to 6; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Inputs, 
			4 => Index, 
			5 => Output, 
			6 => InputCount, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectMultiplex<T> __New()
	{
		return new ObjectMultiplex<T>();
	}
}
