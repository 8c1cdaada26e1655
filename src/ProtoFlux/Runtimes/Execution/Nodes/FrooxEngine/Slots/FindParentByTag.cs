/*
 * Engine-side component for a runtime function node that yields a Slot from three inputs:
 * Instance, Tag and SearchDepth. It binds one runtime node at a time through Instantiate or
 * AssociateInstanceInternal and releases it with ClearInstance. Lookups of inputs by index go to
 * the base class first, then to the fields that InitializeSyncMembers creates.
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
public class FindParentByTag : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeObjectOutput<string>> Tag;

	public SyncRef<INodeValueOutput<int>> SearchDepth;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByTag)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three inputs to whatever count the base class reports.
	public override int NodeInputCount => base.NodeInputCount + 3;

	// Once the base has no input for the index, 0 is Instance, 1 is Tag and 2 is SearchDepth. Any
	// higher index drops by three, so 3 becomes 0 for the caller's next lookup.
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

	// The base members are set up first, and the three input fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		Tag = new SyncRef<INodeObjectOutput<string>>();
		SearchDepth = new SyncRef<INodeValueOutput<int>>();
	}

	// Any index outside 0 to 5 throws ArgumentOutOfRangeException.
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

	public static FindParentByTag __New()
	{
		return new FindParentByTag();
	}
}
