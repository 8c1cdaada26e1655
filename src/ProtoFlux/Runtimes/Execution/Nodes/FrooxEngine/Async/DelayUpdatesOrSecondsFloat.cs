/*
 * Float-typed member of the updates-or-time delay family. DelayUpdatesOrTime provides the Updates
 * input and OnTriggered impulse, and this class adds only a float Duration input. A single runtime
 * DelayUpdatesOrSecondsFloat is created by Instantiate or attached by AssociateInstanceInternal,
 * and ClearInstance frees the slot. Sealed overrides stop further subclasses from changing the
 * input count or lookup.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class DelayUpdatesOrSecondsFloat : DelayUpdatesOrTime
{
	public SyncRef<INodeValueOutput<float>> Duration;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards the one-instance rule; ClearInstance must run before another Instantiate.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat();
		TypedNodeInstance = iNode;
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		// Thrown for a node of any other type, so TypedNodeInstance never holds a mismatched
		// runtime node.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsFloat));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds Duration on top of the base total, which already counts Updates.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// Worked case: if the base chain returns null and leaves index at 0, Duration is returned.
		// If it leaves 1, the result is null and index drops to 0 for the caller.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Duration;
		}
		index--;
		return null;
	}

	public override string NodeName => "Updates or Time Delay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Duration = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 5 come from base classes and 6 is Duration; the layout must match the one
		// the other duration variants use for those first six.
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

	public static DelayUpdatesOrSecondsFloat __New()
	{
		return new DelayUpdatesOrSecondsFloat();
	}
}
