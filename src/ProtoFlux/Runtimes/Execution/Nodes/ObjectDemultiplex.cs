/*
 * Exposes the runtime demultiplex node for element type T as a synced component with three single
 * inputs (Value, DefaultValue, Index) and one list of object outputs. Instantiate creates the
 * runtime node once, AssociateInstanceInternal attaches an existing one after a type check, and
 * ClearInstance drops it so that either can run again. Input and output-list lookups ask the base
 * class first and only then resolve the remaining index against this class's own members, so the
 * counts declared here must match the cases handled.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Grouping("Core.Demultiplex")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
public class ObjectDemultiplex<T> : VoidNode<ExecutionContext>
{
	// Holds the runtime node this component drives; it is null until Instantiate or
	// AssociateInstanceInternal sets it, and ClearInstance resets it.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDemultiplex<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDemultiplex<T>);

	public SyncRef<INodeObjectOutput<T>> Value;

	public SyncRef<INodeObjectOutput<T>> DefaultValue;

	public SyncRef<INodeValueOutput<int>> Index;

	public SyncList<NodeObjectOutput<T>> ValueOutputs;

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeOutputListCount => base.NodeOutputListCount + 1;

	public override N Instantiate<N>()
	{
		// A second call while a node is still held throws, so ClearInstance has to run before
		// instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDemultiplex<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDemultiplex<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectDemultiplex<T>));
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
		// From here index is relative to this class: with no base inputs, 1 gives DefaultValue,
		// while 5 becomes 2 and null is returned so a further lookup can continue from there.
		switch (index)
		{
		case 0:
			return Value;
		case 1:
			return DefaultValue;
		case 2:
			return Index;
		default:
			index -= 3;
			return null;
		}
	}

	protected override ISyncList GetOutputListInternal(ref int index)
	{
		ISyncList outputListInternal = base.GetOutputListInternal(ref index);
		if (outputListInternal != null)
		{
			return outputListInternal;
		}
		// The single output list sits at relative index 0; any other index is lowered by one for
		// the next lookup.
		if (index == 0)
		{
			return ValueOutputs;
		}
		index--;
		return null;
	}

	public override string NodeName => "Demultiplex";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeObjectOutput<T>>();
		DefaultValue = new SyncRef<INodeObjectOutput<T>>();
		Index = new SyncRef<INodeValueOutput<int>>();
		ValueOutputs = new SyncList<NodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 to 6 this class's fields; anything else
		// throws, and reordering changes which member each index resolves to.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			4 => DefaultValue, 
			5 => Index, 
			6 => ValueOutputs, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectDemultiplex<T> __New()
	{
		return new ObjectDemultiplex<T>();
	}
}
