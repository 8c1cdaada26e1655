/*
 * Updates-or-time delay variant taking its duration as an int. The Updates input and OnTriggered
 * impulse are inherited from DelayUpdatesOrTime, and the only member added here is Duration. The
 * wrapper binds one runtime DelayUpdatesOrSecondsInt at a time through Instantiate or
 * AssociateInstanceInternal, and ClearInstance unbinds it. Inputs resolve base-first, placing
 * Duration last.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class DelayUpdatesOrSecondsInt : DelayUpdatesOrTime
{
	public SyncRef<INodeValueOutput<int>> Duration;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Refuses a second instantiation while one runtime node is still bound.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt();
		TypedNodeInstance = iNode;
		// Null comes back when N cannot hold the created node, since as never throws.
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsInt));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count already includes Updates, so + 1 adds only Duration.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// The base hands out its own inputs and Updates first, shrinking index as it goes, so
		// index 0 here is the first slot owned by this class.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Duration;
		}
		// Pushing index past Duration keeps the remaining count correct for the caller.
		index--;
		return null;
	}

	public override string NodeName => "Updates or Time Delay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Duration = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Duration follows Updates at index 6; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => OnTriggered, 
			5 => Updates, 
			6 => Duration, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DelayUpdatesOrSecondsInt __New()
	{
		return new DelayUpdatesOrSecondsInt();
	}
}
