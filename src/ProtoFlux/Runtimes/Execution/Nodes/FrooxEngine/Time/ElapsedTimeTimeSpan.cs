/*
 * Wraps the TimeSpan variant of ElapsedTime, adding nothing beyond the base's Reset and OnReset. A
 * single runtime node is bound by Instantiate or AssociateInstanceInternal and released by
 * ClearInstance, and GetSyncMember exposes five members in a fixed order.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
public class ElapsedTimeTimeSpan : ElapsedTime<TimeSpan>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Prevents a second runtime node from replacing the first without ClearInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan frooxEngineElapsedTimeTimeSpan = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan();
		TypedNodeInstance = frooxEngineElapsedTimeTimeSpan;
		// A cast to an incompatible N gives null, not an exception.
		return frooxEngineElapsedTimeTimeSpan as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node that is not the TimeSpan variant raises ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeTimeSpan));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Shared with the other ElapsedTime wrappers, so the display name alone does not identify the
	// value type.
	public override string NodeName => "Elapsed Time";

	public ElapsedTimeTimeSpan()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Members 3 and 4 come from the generic base; index 5 or above throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Reset, 
			4 => OnReset, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ElapsedTimeTimeSpan __New()
	{
		return new ElapsedTimeTimeSpan();
	}
}
