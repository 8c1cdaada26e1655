/*
 * Wraps the runtime node that casts an sbyte4 to a short4 as a ValueCast engine component.
 * TypedNodeInstance holds that runtime node. Instantiate builds a fresh one and refuses if one is
 * already held, AssociateInstanceInternal adopts an existing one, and ClearInstance empties the
 * slot.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte4_To_short4 : ValueCast<Elements.Core.sbyte4, Elements.Core.short4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4 cast_sbyte4_To_short = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4();
		TypedNodeInstance = cast_sbyte4_To_short;
		return cast_sbyte4_To_short as N;
	}

	// A node of this exact cast type, or a subclass of it, replaces whatever was held. Any other
	// node throws ArgumentException, and the held node stays.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4 cast_sbyte4_To_short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4;
		if (cast_sbyte4_To_short != null)
		{
			TypedNodeInstance = cast_sbyte4_To_short;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_short4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds nothing to what the base method does, so this class brings no synced members of its
	// own.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Index 3 is the highest valid one, and any index outside 0 to 3 throws.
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

	public static Cast_sbyte4_To_short4 __New()
	{
		return new Cast_sbyte4_To_short4();
	}
}
