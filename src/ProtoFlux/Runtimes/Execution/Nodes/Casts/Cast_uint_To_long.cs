/*
 * Exposes the runtime uint-to-long cast node as a synced component holding at most one node at a
 * time. Instantiate fails while TypedNodeInstance is set. AssociateInstanceInternal replaces
 * whatever is set, and ClearInstance resets it to null.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_uint_To_long : ValueCast<uint, long>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long TypedNodeInstance { get; private set; }

	// Returns null until a node has been created or adopted, and again after ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Stores the new node first and then converts it with as, so a mismatched N returns null
		// yet the node remains bound.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long typedNodeInstance = (global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long)(object)(TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_long)?.ToString());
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
		// Valid indices are 0 through 3; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => base.Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_uint_To_long __New()
	{
		return new Cast_uint_To_long();
	}
}
