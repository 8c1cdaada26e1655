/*
 * Wraps the runtime node that casts an sbyte4 to an sbyte3 as an engine component built on
 * ValueCast. One runtime node is held in TypedNodeInstance. Instantiate creates it,
 * AssociateInstanceInternal binds one made elsewhere, and ClearInstance releases it so it can be
 * made again.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte4_To_sbyte3 : ValueCast<Elements.Core.sbyte4, Elements.Core.sbyte3>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws while a node is held, so ClearInstance must run first. The node is stored before the
	// 'as N' conversion, which yields null if N does not fit it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3 cast_sbyte4_To_sbyte = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3();
		TypedNodeInstance = cast_sbyte4_To_sbyte;
		return cast_sbyte4_To_sbyte as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3 cast_sbyte4_To_sbyte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3;
		if (cast_sbyte4_To_sbyte != null)
		{
			TypedNodeInstance = cast_sbyte4_To_sbyte;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_sbyte3)?.ToString());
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
		// Only indices 0 to 3 map to members, so an index such as 4 or -1 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_sbyte4_To_sbyte3 __New()
	{
		return new Cast_sbyte4_To_sbyte3();
	}
}
