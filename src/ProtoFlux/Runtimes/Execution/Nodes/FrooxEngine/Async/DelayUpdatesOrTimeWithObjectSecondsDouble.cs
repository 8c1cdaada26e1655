/*
 * Generic variant of the delay-with-data node whose duration is a double, layered on
 * DelayUpdatesOrTimeWithObject<T>. Its member list shows the inherited chain supplies Updates,
 * OnTriggered, Value and DelayedValue. This class adds only Duration, appended after every
 * inherited input. The wrapper keeps one runtime DelayUpdatesOrTimeWithObjectSecondsDouble<T> for
 * the same T, created by Instantiate or bound by AssociateInstanceInternal and released by
 * ClearInstance.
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
public class DelayUpdatesOrTimeWithObjectSecondsDouble<T> : DelayUpdatesOrTimeWithObject<T>
{
	public SyncRef<INodeValueOutput<double>> Duration;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T>);
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T> TypedNodeInstance { get; private set; } 
	public sealed override INode NodeInstance => TypedNodeInstance; 

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Blocks a second instantiation while a runtime node is still bound.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T> iNode = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T>();
		TypedNodeInstance = iNode;
		// N must be able to hold this closed generic type, or the cast yields null.
		return iNode as N;
	}

	protected sealed override void AssociateInstanceInternal(INode node)
	{
		// The runtime type must be closed over the same T; a node built for another element type
		// fails the match and throws below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T> iNode)
		{
			TypedNodeInstance = iNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesOrTimeWithObjectSecondsDouble<T>));
	}

	public sealed override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds only Duration; the inherited count covers everything else.
	public sealed override int NodeInputCount => base.NodeInputCount + 1;

	protected sealed override ISyncRef GetInputInternal(ref int index)
	{
		// The inherited chain hands out all its inputs first, so Duration is the last input and
		// index 0 here is the slot after them.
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

	public override string NodeName => "Updates or Time Delay with Data";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Duration = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Value and DelayedValue from the base take 6 and 7, which pushes Duration to 8, two
		// places later than in the variants without data.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => OnTriggered, 
			5 => Updates, 
			6 => Value, 
			7 => DelayedValue, 
			8 => Duration, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DelayUpdatesOrTimeWithObjectSecondsDouble<T> __New()
	{
		return new DelayUpdatesOrTimeWithObjectSecondsDouble<T>();
	}
}
