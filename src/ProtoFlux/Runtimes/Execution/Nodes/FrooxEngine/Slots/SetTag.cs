/*
 * Wraps a runtime action node whose inputs are a slot and a string, appended after the inherited
 * flow inputs. One runtime node is bound at a time through Instantiate or
 * AssociateInstanceInternal and dropped by ClearInstance, and GetSyncMember lists the members in a
 * fixed order.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Info" })]
public class SetTag : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeObjectOutput<string>> Tag;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws if a node is already bound; ClearInstance must run first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag frooxEngineSetTag = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag();
		TypedNodeInstance = frooxEngineSetTag;
		return frooxEngineSetTag as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type is rejected with ArgumentException, leaving the current binding
		// unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.SetTag));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two extra inputs, matching cases 0 and 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local index 0 gives Instance and 1 gives Tag; for a miss the index drops by 2, so an
		// incoming 4 becomes 2 for the next lookup.
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return Tag;
		default:
			index -= 2;
			return null;
		}
	}

	public SetTag()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are created first so the inherited indices 0 to 3 in GetSyncMember are
		// valid before these two are added.
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		Tag = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Instance, 
			5 => Tag, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SetTag __New()
	{
		return new SetTag();
	}
}
