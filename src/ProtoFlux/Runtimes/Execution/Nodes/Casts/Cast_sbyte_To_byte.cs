/*
 * Wraps the runtime node that casts an sbyte to a byte as a ValueCast engine component.
 * TypedNodeInstance holds that one node, and NodeInstance exposes it as an INode. Instantiate
 * creates it only while the slot is empty, AssociateInstanceInternal binds a given node, and
 * ClearInstance releases it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_byte : ValueCast<sbyte, byte>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws InvalidOperationException, and the
	// node already held is kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte cast_sbyte_To_byte = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte();
		TypedNodeInstance = cast_sbyte_To_byte;
		return cast_sbyte_To_byte as N;
	}

	// Accepts only this cast node type or a subclass. Anything else, null included, throws
	// ArgumentException and keeps the held node.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte cast_sbyte_To_byte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte;
		if (cast_sbyte_To_byte != null)
		{
			TypedNodeInstance = cast_sbyte_To_byte;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_byte)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Out-of-range indices such as 4 or -1 throw ArgumentOutOfRangeException.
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

	public static Cast_sbyte_To_byte __New()
	{
		return new Cast_sbyte_To_byte();
	}
}
