/*
 * Engine-side component that stands in for the runtime DuplicateSlot flow node, with two Slot
 * inputs (Template and OverrideParent), one Slot output (Duplicate) and the inherited Next member.
 * Instantiate or AssociateInstanceInternal binds the single runtime node, and ClearInstance
 * releases it. Lookups of inputs and outputs by flat index let the base class answer first, then
 * map what is left to the fields that InitializeSyncMembers creates.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;


namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots" })]
public class DuplicateSlot : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> Template;

	public SyncRef<INodeObjectOutput<Slot>> OverrideParent;

	public NodeObjectOutput<Slot> Duplicate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already bound, so ClearInstance must run before a second call. The as
	// cast gives null when the node is not an N, yet the node stays bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.DuplicateSlot)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Once the base has no input for the index, 0 is Template and 1 is OverrideParent. Any other
	// index drops by two before null is returned, so 5 becomes 3.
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
			return Template;
		case 1:
			return OverrideParent;
		default:
			index -= 2;
			return null;
		}
	}

	// Outputs follow the same scheme: 0 is Duplicate, and any other index drops by one before null
	// is returned.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput ret = base.GetOutputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		if (index == 0)
		{
			return Duplicate;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Template = new SyncRef<INodeObjectOutput<Slot>>();
		OverrideParent = new SyncRef<INodeObjectOutput<Slot>>();
		Duplicate = new NodeObjectOutput<Slot>();
	}

	// Next sits at 3, between the three inherited members and this class's own fields, and any
	// index past 6 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Template, 
			5 => OverrideParent, 
			6 => Duplicate, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DuplicateSlot __New()
	{
		return new DuplicateSlot();
	}
}
