/*
 * Wraps the runtime node that casts an sbyte to a double as a ValueCast engine component. One
 * runtime node is kept in TypedNodeInstance. Instantiate makes a new one only if none is held,
 * AssociateInstanceInternal replaces the held one with a given node, and ClearInstance sets it to
 * null.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_double : ValueCast<sbyte, double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException when a node exists. The 'as N' result is null if N does not
	// fit, yet the node is still held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double cast_sbyte_To_double = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double();
		TypedNodeInstance = cast_sbyte_To_double;
		return cast_sbyte_To_double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double cast_sbyte_To_double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double;
		if (cast_sbyte_To_double != null)
		{
			TypedNodeInstance = cast_sbyte_To_double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_double)?.ToString());
	}

	// Must be called before Instantiate can be called again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Index 4 and beyond, and negative indices, throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_sbyte_To_double __New()
	{
		return new Cast_sbyte_To_double();
	}
}
