/*
 * Wraps the runtime node that casts an sbyte4 to a ushort4 as an engine component built on
 * ValueCast. It holds one runtime node at a time in TypedNodeInstance. Instantiate needs that slot
 * empty, AssociateInstanceInternal overwrites it with a node of the right type, and ClearInstance
 * empties it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte4_To_ushort4 : ValueCast<Elements.Core.sbyte4, Elements.Core.ushort4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Stores the new node before converting it. So even when 'as N' yields null for an unrelated
	// N, the component keeps the node and a second call throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4 cast_sbyte4_To_ushort = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4();
		TypedNodeInstance = cast_sbyte4_To_ushort;
		return cast_sbyte4_To_ushort as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4 cast_sbyte4_To_ushort = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4;
		if (cast_sbyte4_To_ushort != null)
		{
			TypedNodeInstance = cast_sbyte4_To_ushort;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ushort4)?.ToString());
	}

	// Needed before Instantiate can succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only defers to the base, adding no synced members of its own.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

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

	public static Cast_sbyte4_To_ushort4 __New()
	{
		return new Cast_sbyte4_To_ushort4();
	}
}
