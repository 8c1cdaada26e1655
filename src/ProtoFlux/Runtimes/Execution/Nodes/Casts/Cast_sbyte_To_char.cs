/*
 * Wraps the runtime node that casts an sbyte to a char as an engine component on ValueCast. Its
 * methods share one piece of state, the runtime node in TypedNodeInstance. Instantiate makes it,
 * AssociateInstanceInternal adopts one, and ClearInstance drops it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_char : ValueCast<sbyte, char>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guards against a second node. The cast to N gives null if N is unrelated, but the node stays
	// stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char cast_sbyte_To_char = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char();
		TypedNodeInstance = cast_sbyte_To_char;
		return cast_sbyte_To_char as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char cast_sbyte_To_char = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char;
		if (cast_sbyte_To_char != null)
		{
			TypedNodeInstance = cast_sbyte_To_char;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_char)?.ToString());
	}

	// Leaves the slot empty so that Instantiate can run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Four indices, 0 to 3, are valid, and 4 throws ArgumentOutOfRangeException.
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

	// Creates the component; no runtime node is bound until Instantiate or
	// AssociateInstanceInternal runs.
	public static Cast_sbyte_To_char __New()
	{
		return new Cast_sbyte_To_char();
	}
}
