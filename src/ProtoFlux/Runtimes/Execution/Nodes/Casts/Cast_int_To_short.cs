/*
 * Wraps the ProtoFlux runtime node that casts an Int32 to an Int16. It keeps one typed node
 * reference that Instantiate, AssociateInstanceInternal and ClearInstance set and reset.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_int_To_short : ValueCast<global::System.Int32, global::System.Int16>
{
	// Refers to the runtime node class of the same simple name in the ProtoFlux namespace.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short TypedNodeInstance { get; private set; }

	// Null whenever no node is held, such as after construction or ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// The node is created and stored before it is returned, so the wrapper keeps it even if
		// the cast to N gives null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short cast_int_To_short = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short();
		TypedNodeInstance = cast_int_To_short;
		return cast_int_To_short as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short cast_int_To_short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short;
		// Null input fails this test as well and so throws ArgumentException.
		if (cast_int_To_short != null)
		{
			TypedNodeInstance = cast_int_To_short;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 through 3 are valid; for example, 1 returns updateOrder.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public new static Cast_int_To_short __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_int_To_short();
	}
}
