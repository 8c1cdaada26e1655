/*
 * Wraps the runtime RandomGUID node as an engine component whose function output is a Guid, with
 * no inputs, outputs or sync fields beyond the inherited ones.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/GUIDs" })]
public partial class RandomGUID : ValueFunctionNode<ExecutionContext, System.Guid>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.RandomGUID);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.RandomGUID TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held. The new node is stored before the as-cast, so a mismatched
	// N returns null while the instance remains set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.RandomGUID();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.RandomGUID instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.RandomGUID));
	}

	// Clearing lets Instantiate or AssociateInstanceInternal set a fresh instance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}


	// Only indices 0 to 2 resolve, to persistent, updateOrder and EnabledField.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	// Returns a wrapper with no node instance yet.
	public static RandomGUID __New()
	{
		return new RandomGUID();
	}
}
