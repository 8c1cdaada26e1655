/*
 * Updates-or-time delay variant whose duration is a TimeSpan rather than a plain number. It builds
 * on DelayUpdatesOrTime for the Updates input and OnTriggered impulse, adding only Duration. One
 * runtime DelayUpdatesOrTimeSpan is created by Instantiate or bound by AssociateInstanceInternal
 * at a time, and ClearInstance releases it. Lookups chain base-first, so Duration is the last
 * input.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class DelayUpdatesOrTimeSpan : DelayUpdatesOrTime
{
	public SyncRef<INodeValueOutput<TimeSpan>> Duration;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be bound per wrapper; ClearInstance must come first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan();
		TypedNodeInstance = iNode;
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		// Raised for any node not of this runtime type or a subclass, including null.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeSpan));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts Duration only, because the base count already includes Updates.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// The base returns Updates at its local 0 and otherwise decrements index. Index 0 here
		// therefore picks Duration, and index 1 yields null with index left at 0.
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
		Duration = new SyncRef<INodeValueOutput<TimeSpan>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Matches the other duration variants for indices 0 to 5 and puts Duration at 6; any other
		// index throws.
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

	public static DelayUpdatesOrTimeSpan __New()
	{
		return new DelayUpdatesOrTimeSpan();
	}
}
