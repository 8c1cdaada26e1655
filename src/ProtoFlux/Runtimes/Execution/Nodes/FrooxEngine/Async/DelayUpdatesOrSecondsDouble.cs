/*
 * Updates-or-time delay node whose duration arrives as a double, built on DelayUpdatesOrTime. That
 * base already supplies the Updates input and the OnTriggered impulse. The wrapper keeps one
 * runtime DelayUpdatesOrSecondsDouble at a time, made by Instantiate or bound by
 * AssociateInstanceInternal and released by ClearInstance. Input lookup chains through the base,
 * so Duration is appended as the final input after Updates.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class DelayUpdatesOrSecondsDouble : DelayUpdatesOrTime
{
	public SyncRef<INodeValueOutput<double>> Duration;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiating twice without ClearInstance throws instead of replacing the bound
			// runtime node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble();
		TypedNodeInstance = iNode;
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		// Reached for any node that is not this runtime type or a subclass of it, including null.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrSecondsDouble));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count already includes Updates, so this + 1 covers only Duration.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// DelayUpdatesOrTime returns Updates at its local index 0 and otherwise decrements index.
		// Reaching the check below with 0 therefore means the slot directly after Updates.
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
		Duration = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Duration takes index 6, right after the base-declared OnTriggered and Updates at 4 and
		// 5; indices past 6 throw.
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

	public static DelayUpdatesOrSecondsDouble __New()
	{
		return new DelayUpdatesOrSecondsDouble();
	}
}
