/*
 * Holds the runtime node behind a cast declared as ValueCast from short2 to byte2. Only one
 * runtime instance is held at a time. Instantiate creates it and fails if one exists,
 * AssociateInstanceInternal binds a given node after checking its type, and ClearInstance forgets
 * it. Sync members are exposed in a fixed index order, and __New constructs an unbound wrapper.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::Elements.Assets;
using global::Elements.Core;
using global::Elements.Data;
using global::Elements.Quantity;
using global::FrooxEngine;
using global::FrooxEngine.Undo;
using global::ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_short2_To_byte2 : ValueCast<short2, byte2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2 TypedNodeInstance { get; private set; }

	// Exposes the typed instance through the untyped INode interface, so callers get the same
	// object, or null when none is bound.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// A new runtime node is built on each successful call, and no earlier node is reused.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2 cast_short2_To_Byte = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2();
		TypedNodeInstance = cast_short2_To_Byte;
		return cast_short2_To_Byte as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2 cast_short2_To_Byte2)
		{
			TypedNodeInstance = cast_short2_To_Byte2;
			return;
		}
		// Any other node, including null, lands here with an ArgumentException. The stored
		// instance does not change.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short2_To_byte2));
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
		// For example, 0 gives persistent and 1 gives updateOrder, while any index past 3 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_short2_To_byte2 __New()
	{
		return new Cast_short2_To_byte2();
	}
}
