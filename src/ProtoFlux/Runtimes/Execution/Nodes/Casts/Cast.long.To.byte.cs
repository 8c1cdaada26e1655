/*
 * Keeps one runtime cast node, typed from long to byte, behind an engine-side component.
 * Instantiate builds that node and AssociateInstanceInternal binds one built elsewhere.
 * ClearInstance drops it so that Instantiate can run again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long_To_byte : ValueCast<long, byte>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so the component never holds two
		// nodes at once.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte();
		TypedNodeInstance = obj;
		// The node is recorded before the cast, so an incompatible N returns null while
		// TypedNodeInstance stays set.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte cast_long_To_byte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte;
		// A null node also fails this test and ends in the ArgumentException below.
		if (cast_long_To_byte != null)
		{
			TypedNodeInstance = cast_long_To_byte;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_byte));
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
		// Indices 0 to 3 pick inherited members, for example 3 gives Input, while 4 or -1 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_long_To_byte __New()
	{
		return new Cast_long_To_byte();
	}
}
