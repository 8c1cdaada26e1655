/*
 * Engine-side component for a runtime function node that yields a Slot from two inputs: the parent
 * Instance and an int ChildIndex. Instantiate creates the runtime node once, or
 * AssociateInstanceInternal adopts one, and ClearInstance releases it. Inputs are found by flat
 * index, with the base class's inputs first and these two after them.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class GetChild : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeValueOutput<int>> ChildIndex;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetChild)}");
	}

	// Only drops the reference, after which Instantiate may create a fresh node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Once the base has no input for the index, 0 is Instance and 1 is ChildIndex. Any higher
	// index drops by two before null is returned, so 3 becomes 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return ChildIndex;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		ChildIndex = new SyncRef<INodeValueOutput<int>>();
	}

	// Instance and ChildIndex take 3 and 4, after the inherited members. Any other index throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			4 => ChildIndex, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static GetChild __New()
	{
		return new GetChild();
	}
}
