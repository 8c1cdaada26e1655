/*
 * Extends the DelayUpdates node with one carried value: a Value input reference and a DelayedValue
 * output of the same T. Both are appended after the inputs and outputs DelayUpdates already has.
 * The wrapper creates or adopts a single runtime DelayUpdatesWithObject<T> node, and its
 * positional lookups defer to the base before checking their own single slot. It shares its
 * grouping key and display name with DelayUpdatesWithValue<T>, which differs in requiring
 * unmanaged T and using value-output references instead of object-output ones.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async", "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
[Grouping("Engine.UpdatesDelayWithData")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.UpdatesDelayWithObject", null)]
public class DelayUpdatesWithObject<T> : DelayUpdates
{
	// The input references an INodeObjectOutput<T>, and T carries no constraint here.
	public SyncRef<INodeObjectOutput<T>> Value;

	public NodeObjectOutput<T> DelayedValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This throws on a second call; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T> delayUpdatesWithObject = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T>();
		TypedNodeInstance = delayUpdatesWithObject;
		return delayUpdatesWithObject as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adoption needs the runtime node built for the same T, since a DelayUpdatesWithObject of
		// another type argument is a different type and the cast yields null.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T> delayUpdatesWithObject = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T>;
		if (delayUpdatesWithObject != null)
		{
			TypedNodeInstance = delayUpdatesWithObject;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithObject<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// There is one extra input and one extra output beyond DelayUpdates, matching the single
	// index-0 slot in each lookup below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// For example, if the base leaves index 0, Value is returned, while index 3 leaves as 2
		// with null so that an outer lookup can continue.
		if (index == 0)
		{
			return Value;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return DelayedValue;
		}
		index -= 1;
		return null;
	}

	// This display name is identical to DelayUpdatesWithValue<T>.
	public override string NodeName => "Updates Delay with Data";

	public static DelayUpdatesWithObject<T> __New()
	{
		return new DelayUpdatesWithObject<T>();
	}

	protected override void InitializeSyncMembers()
	{
		// The fields have no initializers, so Value and DelayedValue stay null until this runs.
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeObjectOutput<T>>();
		DelayedValue = new NodeObjectOutput<T>();
	}

	// Indices 3 to 5 are Next, OnTriggered and Updates from the inherited node, so Value and
	// DelayedValue sit at 6 and 7; out-of-range indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return OnTriggered;
		case 5: return Updates;
		case 6: return Value;
		case 7: return DelayedValue;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
