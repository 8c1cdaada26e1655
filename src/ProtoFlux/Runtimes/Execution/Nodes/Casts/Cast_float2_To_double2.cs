/*
 * Pairs the runtime node Cast_float2_To_double2 with an engine component derived from
 * ValueCast<float2, double2>. It stores one runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. It exposes its inherited sync members
 * through GetSyncMember by position.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_float2_To_double2 : ValueCast<float2, double2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2);

	// Written only inside this class: by Instantiate, by AssociateInstanceInternal, and back to
	// null by ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2 cast_float2_To_double = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2();
		TypedNodeInstance = cast_float2_To_double;
		// If N is not a type the node converts to, null is returned even though TypedNodeInstance
		// now holds the node, so a later Instantiate throws.
		return cast_float2_To_double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2 cast_float2_To_double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2;
		if (cast_float2_To_double != null)
		{
			TypedNodeInstance = cast_float2_To_double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_float2_To_double2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		// Adds no members beyond those the base registers.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 2 gives EnabledField; an index outside 0 to 3 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_float2_To_double2 __New()
	{
		return new Cast_float2_To_double2();
	}
}
