/*
 * Editor-side wrapper for the runtime DelayUpdates node. It holds the node's graph connections as
 * sync references and owns at most one runtime instance at a time. Instantiate creates that
 * instance, AssociateInstanceInternal binds an existing one, and ClearInstance drops it so a new
 * one can be made. The lookups add one input (Updates) and one impulse (OnTriggered) after
 * whatever AsyncActionFlowNode exposes. GetSyncMember fixes the positional order of every
 * synchronized member.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.UpdatesDelay", null)]
public class DelayUpdates : AsyncActionFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeOperation> OnTriggered;

	public SyncRef<INodeValueOutput<int>> Updates;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates TypedNodeInstance { get; private set; } 
	public override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		// A second Instantiate without a ClearInstance in between throws, so the wrapper never
		// silently swaps the runtime node it describes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates();
		TypedNodeInstance = iNode;
		// The as cast gives null rather than throwing when N is not a type the new runtime node
		// converts to.
		return iNode as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match also accepts subclasses of the runtime type; any other node, or null,
		// falls through to the ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdates));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The + 1 must match the single extra slot GetInputInternal hands out.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public sealed override int NodeImpulseCount => base.NodeImpulseCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		// The base resolves its own indices first and reduces index past them; a non-null result
		// means the index fell in its range.
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Updates;
		}
		// Stepping index past this class's one slot keeps the count consistent for anything
		// chained after this call.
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
			// Impulse lookup follows the same chain as inputs, so OnTriggered sits right after the
			// base impulses.
			return OnTriggered;
		}
		index--;
		return null;
	}

	public override string NodeName => "Updates Delay";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTriggered = new SyncRef<INodeOperation>();
		Updates = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is positional: 0 to 3 are base members, then OnTriggered at 4 and Updates at
		// 5, and any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => OnTriggered, 
			5 => Updates, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DelayUpdates __New()
	{
		return new DelayUpdates();
	}
}
