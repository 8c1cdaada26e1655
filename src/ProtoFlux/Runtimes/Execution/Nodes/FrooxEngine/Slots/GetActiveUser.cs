/*
 * Engine-side component for a runtime function node that yields a User from one Slot input,
 * Instance. Instantiate or AssociateInstanceInternal binds the runtime node once, and
 * ClearInstance releases it. The graph finds the input by flat index, after the base class's
 * inputs.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users", "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class GetActiveUser : ObjectFunctionNode<FrooxEngineContext, User>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call before ClearInstance throws, because TypedNodeInstance already holds a node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.GetActiveUser)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Once the base has no input for the index, 0 is Instance. Any other index drops by one before
	// null is returned, so 2 becomes 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		if (index == 0)
		{
			return Instance;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
	}

	// Instance sits at 3, after the inherited persistent, updateOrder and EnabledField members.
	// Any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component with no runtime node bound. NodeInstance stays null until
	// Instantiate or AssociateInstanceInternal runs.
	public static GetActiveUser __New()
	{
		return new GetActiveUser();
	}
}
