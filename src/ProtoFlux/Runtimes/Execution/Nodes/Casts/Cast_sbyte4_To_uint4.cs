/*
 * Wraps the runtime node that casts an sbyte4 to a uint4 as an engine component on ValueCast. Its
 * whole state is the single runtime node in TypedNodeInstance, which NodeInstance also returns.
 * The node is set by Instantiate or AssociateInstanceInternal and released by ClearInstance.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte4_To_uint4 : ValueCast<Elements.Core.sbyte4, Elements.Core.uint4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only one node may be created until ClearInstance runs, and a second call throws
	// InvalidOperationException. The returned value is null when N is not a type the node converts
	// to.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4 cast_sbyte4_To_uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4();
		TypedNodeInstance = cast_sbyte4_To_uint;
		return cast_sbyte4_To_uint as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4 cast_sbyte4_To_uint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4;
		if (cast_sbyte4_To_uint != null)
		{
			TypedNodeInstance = cast_sbyte4_To_uint;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte4_To_uint4)?.ToString());
	}

	// After this, NodeInstance returns null and Instantiate may build a new node.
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
		// An index of 4 or higher, or any negative index, throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_sbyte4_To_uint4 __New()
	{
		return new Cast_sbyte4_To_uint4();
	}
}
