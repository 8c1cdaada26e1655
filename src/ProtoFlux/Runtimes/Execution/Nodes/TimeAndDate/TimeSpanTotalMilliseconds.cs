/*
 * Wraps a runtime time-span node producing a double and named "Milliseconds". The wrapper keeps
 * one runtime instance at a time: Instantiate builds it, AssociateInstanceInternal accepts only a
 * node of the exact runtime type, and ClearInstance empties the slot so a later Instantiate or
 * association succeeds. It adds nothing to the base's members, whose TimeSpan input sits at sync
 * index 3 after the three common members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Debug;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.DataModel;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Actions;

using ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time/Timespan" })]
public class TimeSpanTotalMilliseconds : TimeSpanExtractor<double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds);

	// Concrete-typed instance, hiding the base member; NodeInstance exposes the same object as
	// INode.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held instance blocks creation; ClearInstance must run before a second Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds node = new global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds();
		TypedNodeInstance = node;
		// Null is returned, not an exception, when the node cannot be cast to N; the instance is
		// still stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Wrong node types throw without touching the current instance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate.TimeSpanTotalMilliseconds));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Name string reported by this node.
	public override string NodeName => "Milliseconds";

	public TimeSpanTotalMilliseconds()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Serialization order: three inherited members, then TimeSpan at 3; out-of-range indices
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => TimeSpan, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static TimeSpanTotalMilliseconds __New()
	{
		return new TimeSpanTotalMilliseconds();
	}
}
