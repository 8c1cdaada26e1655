/*
 * Abstract base for the updates-or-time delay nodes, which differ only in the type of their
 * Duration input. It adds the Updates input and the OnTriggered impulse to the async flow node.
 * The runtime instance, Duration and GetSyncMember are left to the subclasses.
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
[GroupingAttribute("Engine.UpdatesOrTimeDelay")]
public abstract class DelayUpdatesOrTime : AsyncActionFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeOperation> OnTriggered;

	public SyncRef<INodeValueOutput<int>> Updates;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTime);
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Sealed together with GetImpulseInternal, so no subclass can add impulses and OnTriggered
	// stays last.
	public sealed override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first; null means index now counts from this class's own slots.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Updates;
		}
		// Decrementing past Updates lets a subclass test its own first input against index 0.
		index--;
		return null;
	}

	protected sealed override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		if (index == 0)
		{
			return OnTriggered;
		}
		index--;
		return null;
	}

	public override string NodeName => "Updates or Time Delay";

	// Protected, so only subclasses construct it.
	protected DelayUpdatesOrTime()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTriggered = new SyncRef<INodeOperation>();
		Updates = new SyncRef<INodeValueOutput<int>>();
	}
}
