/*
 * Wraps the runtime node that casts an sbyte to a long as an engine component on ValueCast.
 * TypedNodeInstance holds the one runtime node. Instantiate fills it only when empty,
 * AssociateInstanceInternal sets it from a given node of the right type, and ClearInstance clears
 * it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_long : ValueCast<sbyte, long>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A held node makes this throw InvalidOperationException, so ClearInstance has to come first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long cast_sbyte_To_long = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long();
		TypedNodeInstance = cast_sbyte_To_long;
		return cast_sbyte_To_long as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long cast_sbyte_To_long = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long;
		if (cast_sbyte_To_long != null)
		{
			TypedNodeInstance = cast_sbyte_To_long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_long)?.ToString());
	}

	// Lets a later Instantiate succeed.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Does only the base work.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Valid indices are 0 to 3, so index 4, for example, throws ArgumentOutOfRangeException.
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

	public static Cast_sbyte_To_long __New()
	{
		return new Cast_sbyte_To_long();
	}
}
