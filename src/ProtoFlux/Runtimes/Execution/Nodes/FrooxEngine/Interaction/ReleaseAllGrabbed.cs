/*
 * Exposes a runtime release-all action node as a synced component built on
 * ActionBreakableFlowNode. It adds two inputs: a BodyNode value and a bool named SupressEvents.
 * Each input is a SyncRef to another node's value output, not a stored value. Input lookup asks
 * the base first and then numbers this class's two inputs from zero. One runtime instance is held,
 * set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Runtimes.Execution.Attributes;
using Elements.Data;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction/Grabbable" })]
public class ReleaseAllGrabbed : ActionBreakableFlowNode<FrooxEngineContext>
{
	// Input 0 of this class; it references the output that supplies a BodyNode value.
	public global::FrooxEngine.SyncRef<INodeValueOutput<Renderite.Shared.BodyNode>> Node;

	// Input 1 of this class; it references a bool output. The name is used exactly as spelled, in
	// the field and in GetSyncMember.
	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> SupressEvents;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Prevents a second runtime node from replacing the first through Instantiate.
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed releaseAllGrabbed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed();
		TypedNodeInstance = releaseAllGrabbed;
		return releaseAllGrabbed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing runtime node of this type. Anything else, including null, throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.ReleaseAllGrabbed)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs are added, matching cases 0 and 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: index 1 after the base call returns SupressEvents; index 5 drops to 3 and
		// returns null.
		switch (index)
		{
		case 0:
			return Node;
		case 1:
			return SupressEvents;
		default:
			index -= 2;
			return null;
		}
	}

	public ReleaseAllGrabbed()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Node = new global::FrooxEngine.SyncRef<INodeValueOutput<Renderite.Shared.BodyNode>>();
		SupressEvents = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		// Next, inherited from the flow base, sits at index 3 before this class's two inputs at 4
		// and 5.
		case 3:
			return Next;
		case 4:
			return Node;
		case 5:
			return SupressEvents;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	public static ReleaseAllGrabbed __New()
	{
		return new ReleaseAllGrabbed();
	}
}
