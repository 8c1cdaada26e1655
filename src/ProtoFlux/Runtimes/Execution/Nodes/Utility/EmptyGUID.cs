/*
 * Wraps the runtime EmptyGUID node as an engine component whose function output is a Guid, adding
 * no inputs or sync members beyond the inherited ones. The wrapper holds at most one node instance
 * at a time: Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance drops it.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/GUIDs" })]
public partial class EmptyGUID : ValueFunctionNode<ExecutionContext, System.Guid>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.EmptyGUID);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.EmptyGUID TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance already exists, so ClearInstance must run before a second call
	// succeeds.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.EmptyGUID();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.EmptyGUID instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.EmptyGUID));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}


	public override ISyncMember GetSyncMember(int index)
	{
		// Only the three inherited members can be looked up; index 3 or higher, or a negative
		// index, throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static EmptyGUID __New()
	{
		return new EmptyGUID();
	}
}
