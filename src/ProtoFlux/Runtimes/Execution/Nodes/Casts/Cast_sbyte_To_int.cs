/*
 * Wraps the runtime node that casts an sbyte to an int as a ValueCast engine component. The single
 * runtime node is kept in TypedNodeInstance and exposed as an INode by NodeInstance. Instantiate
 * creates it if absent, AssociateInstanceInternal binds a given one, and ClearInstance removes it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_int : ValueCast<sbyte, int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held. The returned value is null when N is not a type the new
	// node converts to.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int cast_sbyte_To_int = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int();
		TypedNodeInstance = cast_sbyte_To_int;
		return cast_sbyte_To_int as N;
	}

	// Replaces any held node with a matching one, and any other input throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int cast_sbyte_To_int = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int;
		if (cast_sbyte_To_int != null)
		{
			TypedNodeInstance = cast_sbyte_To_int;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_int)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indices outside 0 to 3 throw ArgumentOutOfRangeException.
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

	public static Cast_sbyte_To_int __New()
	{
		return new Cast_sbyte_To_int();
	}
}
