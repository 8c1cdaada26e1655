/*
 * Wraps the runtime node that casts an sbyte4 to a ulong4 as a ValueCast engine component. The
 * runtime node lives in TypedNodeInstance and is reached through NodeInstance. Instantiate or
 * AssociateInstanceInternal fills it, ClearInstance empties it, and Instantiate works only while
 * it is empty.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte4_To_ulong4 : ValueCast<Elements.Core.sbyte4, Elements.Core.ulong4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4 cast_sbyte4_To_ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4();
		TypedNodeInstance = cast_sbyte4_To_ulong;
		return cast_sbyte4_To_ulong as N;
	}

	// The check uses 'as', so a null node also fails it and throws ArgumentException rather than
	// clearing the held node.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4 cast_sbyte4_To_ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4;
		if (cast_sbyte4_To_ulong != null)
		{
			TypedNodeInstance = cast_sbyte4_To_ulong;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_ulong4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indices 0 to 3 are the only valid ones, so index 4 throws ArgumentOutOfRangeException.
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

	// Static factory that returns a new component with no runtime node bound until Instantiate or
	// AssociateInstanceInternal is called.
	public static Cast_sbyte4_To_ulong4 __New()
	{
		return new Cast_sbyte4_To_ulong4();
	}
}
