/*
 * Wraps a float-valued function node with no inputs or sync members of its own, shown under the
 * short name "dT". It binds and releases one runtime node like the other wrappers and exposes only
 * the three inherited sync members.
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
public class DeltaTime : ValueFunctionNode<FrooxEngineContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Calling this twice without ClearInstance throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime frooxEngineDeltaTime = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime();
		TypedNodeInstance = frooxEngineDeltaTime;
		// Null comes back when N is not compatible with the new node.
		return frooxEngineDeltaTime as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects any node of another type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.DeltaTime));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This short label is shown in place of the class name.
	public override string NodeName => "dT";

	public DeltaTime()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Only the inherited members exist, so any index above 2 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static DeltaTime __New()
	{
		return new DeltaTime();
	}
}
