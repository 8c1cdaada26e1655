/*
 * Wraps the runtime node that casts an sbyte to a float as an engine component built on ValueCast.
 * Its methods share the runtime node in TypedNodeInstance. Instantiate requires that slot empty,
 * AssociateInstanceInternal overwrites it, and ClearInstance empties it again.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_float : ValueCast<sbyte, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Allows one node per component until ClearInstance is called; otherwise it throws
	// InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float cast_sbyte_To_float = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float();
		TypedNodeInstance = cast_sbyte_To_float;
		return cast_sbyte_To_float as N;
	}

	// Uses 'as', so a null node or a node of another type ends in ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float cast_sbyte_To_float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float;
		if (cast_sbyte_To_float != null)
		{
			TypedNodeInstance = cast_sbyte_To_float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_float)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Only indices 0 to 3 are valid, and 4 throws ArgumentOutOfRangeException.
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

	// Returns a new component that holds no runtime node yet.
	public static Cast_sbyte_To_float __New()
	{
		return new Cast_sbyte_To_float();
	}
}
