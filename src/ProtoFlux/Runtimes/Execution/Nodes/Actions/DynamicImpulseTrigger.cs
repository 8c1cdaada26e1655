/*
 * Binds the runtime DynamicImpulseTrigger node to an engine component that adds nothing to
 * DynamicImpulseTriggerBase, so all its inputs and its output come from the base. It supplies the
 * runtime type and keeps the single runtime node through Instantiate, AssociateInstanceInternal
 * and ClearInstance. It also lists the inherited sync members by position.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DynamicImpulseTrigger : DynamicImpulseTriggerBase
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Actions.DynamicImpulseTrigger));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Positions 0 to 7 cover persistent, updateOrder, EnabledField, Next and the four base trigger
	// members. The variants with data reuse this layout and add Value at 8.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Tag;
		case 5:
			return TargetHierarchy;
		case 6:
			return ExcludeDisabled;
		case 7:
			return TriggeredCount;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory; the new component holds no runtime node until Instantiate or
	// AssociateInstanceInternal runs.
	public static DynamicImpulseTrigger __New()
	{
		return new DynamicImpulseTrigger();
	}
}
