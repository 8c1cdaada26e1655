/*
 * Wraps the double-typed variant of ElapsedTime, adding no fields of its own; Reset and OnReset
 * come from the generic base. It binds one runtime node at a time and shares the display name
 * "Elapsed Time" with its float and TimeSpan siblings, so only NodeType tells them apart.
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
public class ElapsedTimeDouble : ElapsedTime<double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be bound; ClearInstance must come before a new
			// Instantiate.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble frooxEngineElapsedTimeDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble();
		TypedNodeInstance = frooxEngineElapsedTimeDouble;
		return frooxEngineElapsedTimeDouble as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the double variant; passing the float or TimeSpan node throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTimeDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The same label is used by every ElapsedTime variant in this namespace.
	public override string NodeName => "Elapsed Time";

	public ElapsedTimeDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Nothing new is created here, since Reset and OnReset are set up by the base.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Reset at 3 and OnReset at 4 follow the three inherited members; higher indices throw.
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

	public static ElapsedTimeDouble __New()
	{
		return new ElapsedTimeDouble();
	}
}
