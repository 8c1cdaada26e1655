/*
 * Engine-side component for a runtime function node that yields a Slot from three inputs:
 * Instance, Tag and SearchDepth. Instantiate creates the runtime node once, or
 * AssociateInstanceInternal adopts one. TypedNodeInstance holds it until ClearInstance drops it.
 * Lookups of inputs by flat index go to the base class first and then to the three fields that
 * InitializeSyncMembers creates.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Searching" })]
public class FindChildByTag : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeObjectOutput<string>> Tag;

	public SyncRef<INodeValueOutput<int>> SearchDepth;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already bound, so ClearInstance must come between two calls.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindChildByTag)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// Once the base has no input for the index, 0 to 2 pick Instance, Tag and SearchDepth. An
	// index of 4 drops to 1, so a caller further along can keep counting.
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
			return Tag;
		case 2:
			return SearchDepth;
		default:
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		Tag = new SyncRef<INodeObjectOutput<string>>();
		SearchDepth = new SyncRef<INodeValueOutput<int>>();
	}

	// The three inherited members take indices 0 to 2, so the inputs start at 3. Any other index
	// throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			4 => Tag, 
			5 => SearchDepth, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FindChildByTag __New()
	{
		return new FindChildByTag();
	}
}
