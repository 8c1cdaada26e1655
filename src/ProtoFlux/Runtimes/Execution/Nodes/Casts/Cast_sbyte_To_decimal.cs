/*
 * Wraps the runtime node that casts an sbyte to a decimal as an engine component on ValueCast. The
 * runtime node sits in TypedNodeInstance and is returned by NodeInstance as an INode. It is filled
 * by Instantiate, which throws if the slot is already filled, or by AssociateInstanceInternal, and
 * it is emptied by ClearInstance.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_sbyte_To_decimal : ValueCast<sbyte, decimal>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal cast_sbyte_To_decimal = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal();
		TypedNodeInstance = cast_sbyte_To_decimal;
		return cast_sbyte_To_decimal as N;
	}

	// Binds a node created elsewhere, replacing any held one. A null or differently typed node
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal cast_sbyte_To_decimal = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal;
		if (cast_sbyte_To_decimal != null)
		{
			TypedNodeInstance = cast_sbyte_To_decimal;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_sbyte_To_decimal)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only the base work runs here, and no members are added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Any index outside 0 to 3, for example 5, throws ArgumentOutOfRangeException.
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

	public static Cast_sbyte_To_decimal __New()
	{
		return new Cast_sbyte_To_decimal();
	}
}
