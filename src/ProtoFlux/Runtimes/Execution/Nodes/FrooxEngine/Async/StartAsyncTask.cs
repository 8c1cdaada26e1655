/*
 * Action node wrapper with three outgoing impulse references, TaskStart, OnStarted and OnFailed,
 * and no data inputs or outputs of its own. It creates or adopts one runtime StartAsyncTask node.
 * It exposes the impulses by position through GetImpulseInternal after the base class has claimed
 * its own. In GetSyncMember the three references follow directly after the three inherited
 * members.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
public class StartAsyncTask : ActionNode<FrooxEngineContext>
{
	// Each impulse is a SyncRef to an INodeOperation, linking this node to the operation it leads
	// to. It stays null until InitializeSyncMembers creates it.
	public SyncRef<INodeOperation> TaskStart;

	public SyncRef<INodeOperation> OnStarted;

	public SyncRef<INodeOperation> OnFailed;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node is allowed; ClearInstance must reset TypedNodeInstance before
			// this can succeed again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask startAsyncTask = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask();
		TypedNodeInstance = startAsyncTask;
		return startAsyncTask as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adoption works only for the runtime StartAsyncTask type or a subclass; any other node,
		// or null, throws ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask startAsyncTask = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask;
		if (startAsyncTask != null)
		{
			TypedNodeInstance = startAsyncTask;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.StartAsyncTask));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count grows by three, one per case in GetImpulseInternal, so the two must change
	// together.
	public override int NodeImpulseCount => base.NodeImpulseCount + 3;

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		// For example, a remaining index of 2 returns OnFailed, while index 4 misses, is lowered
		// to 1 and returns null for any further lookup.
		switch (index)
		{
		case 0:
			return TaskStart;
		case 1:
			return OnStarted;
		case 2:
			return OnFailed;
		default:
			index -= 3;
			return null;
		}
	}

	public static StartAsyncTask __New()
	{
		return new StartAsyncTask();
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are initialized first, then the three impulse references in the same
		// order they hold in the lookups.
		base.InitializeSyncMembers();
		TaskStart = new SyncRef<INodeOperation>();
		OnStarted = new SyncRef<INodeOperation>();
		OnFailed = new SyncRef<INodeOperation>();
	}

	// There is no Next at index 3 here, so TaskStart sits directly after EnabledField, and indices
	// above 5 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return TaskStart;
		case 4: return OnStarted;
		case 5: return OnFailed;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
