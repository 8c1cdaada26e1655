/*
 * Exposes a runtime touch-event node as a synced component built on VoidNode. It adds one global
 * reference, EventSource, pointing at a proxy for a TouchEventRelay; one impulse, OnEvent; and six
 * outputs: two EventState values, two float3 positions, a TouchType and a Component. Output,
 * impulse and global-reference lookups each ask the base class first and then number this class's
 * own slots from zero, so each count property has to stay in step with its lookup. One runtime
 * instance is held at a time, through Instantiate, AssociateInstanceInternal and ClearInstance.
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

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Interaction" })]
public class TouchableEvents : VoidNode<FrooxEngineContext>
{
	// Global reference 0 of this class and sync member 3; it stores a proxy, not the relay itself.
	public global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.TouchEventRelay>> EventSource;

	// Impulse 0 of this class and sync member 4.
	public global::FrooxEngine.SyncRef<ISyncNodeOperation> OnEvent;

	// Hover and Touch are outputs 0 and 1, both typed EventState.
	public NodeValueOutput<global::FrooxEngine.EventState> Hover;

	public NodeValueOutput<global::FrooxEngine.EventState> Touch;

	// Point and Tip are outputs 2 and 3, both float3 values.
	public NodeValueOutput<global::Elements.Core.float3> Point;

	public NodeValueOutput<global::Elements.Core.float3> Tip;

	public NodeValueOutput<global::FrooxEngine.TouchType> Type;

	// Output 5 and the last sync member, index 10. It is an object output, unlike the five value
	// outputs before it.
	public NodeObjectOutput<global::FrooxEngine.Component> Source;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiate refuses to run while an instance is held; ClearInstance has to come
			// first.
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents touchableEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents();
		TypedNodeInstance = touchableEvents;
		return touchableEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of another type, or null, is rejected with ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.TouchableEvents)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six outputs, one impulse and one global reference are added. Each number must match the
	// cases in the matching lookup.
	public override int NodeOutputCount => base.NodeOutputCount + 6;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// Example: index 4 after the base call returns Type; index 7 goes to the default, drops to
		// 1, and returns null so the caller can continue past this class.
		switch (index)
		{
		case 0:
			return Hover;
		case 1:
			return Touch;
		case 2:
			return Point;
		case 3:
			return Tip;
		case 4:
			return Type;
		case 5:
			return Source;
		default:
			index -= 6;
			return null;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// OnEvent is the only impulse added; any other index is reduced by one.
		if (index == 0)
		{
			return OnEvent;
		}
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ISyncRef GetGlobalRefInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef globalRefInternal = base.GetGlobalRefInternal(ref index);
		if (globalRefInternal != null)
		{
			return globalRefInternal;
		}
		// Example: index 0 returns EventSource, and index 2 becomes 1 with a null result.
		if (index == 0)
		{
			return EventSource;
		}
		index -= 1;
		return null;
	}

	public TouchableEvents()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		EventSource = new global::FrooxEngine.SyncRef<IGlobalValueProxy<global::FrooxEngine.TouchEventRelay>>();
		OnEvent = new global::FrooxEngine.SyncRef<ISyncNodeOperation>();
		Hover = new NodeValueOutput<global::FrooxEngine.EventState>();
		Touch = new NodeValueOutput<global::FrooxEngine.EventState>();
		Point = new NodeValueOutput<global::Elements.Core.float3>();
		Tip = new NodeValueOutput<global::Elements.Core.float3>();
		Type = new NodeValueOutput<global::FrooxEngine.TouchType>();
		Source = new NodeObjectOutput<global::FrooxEngine.Component>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited; 3 to 10 follow field order, so the six outputs at 5 to 10
		// keep the order used in GetOutputInternal. Anything else throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return base.persistent;
		case 1:
			return base.updateOrder;
		case 2:
			return base.EnabledField;
		case 3:
			return EventSource;
		case 4:
			return OnEvent;
		case 5:
			return Hover;
		case 6:
			return Touch;
		case 7:
			return Point;
		case 8:
			return Tip;
		case 9:
			return Type;
		case 10:
			return Source;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	// Creates a component through the empty constructor; slot fields are filled later by
	// InitializeSyncMembers.
	public static TouchableEvents __New()
	{
		return new TouchableEvents();
	}
}
