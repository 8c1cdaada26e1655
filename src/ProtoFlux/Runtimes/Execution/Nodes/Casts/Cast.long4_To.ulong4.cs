/*
 * Wraps exactly one runtime node that casts long4 to ulong4 inside an engine component. The node
 * is obtained by Instantiate or AssociateInstanceInternal and discarded by ClearInstance, and
 * NodeInstance exposes it as INode. Sync members come from the base class through a fixed index
 * table.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long4_To_ulong4 : ValueCast<long4, ulong4>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4 TypedNodeInstance { get; private set; }

	// The value is null before any instantiation or association and again after ClearInstance.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is constructed directly with its parameterless constructor.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4 cast_long4_To_ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4;
		if (cast_long4_To_ulong != null)
		{
			TypedNodeInstance = cast_long4_To_ulong;
			return;
		}
		// The mismatch is reported with the full name of the required runtime type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_ulong4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only the base method runs, and this class adds no sync members of its own.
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

	public static Cast_long4_To_ulong4 __New()
	{
		return new Cast_long4_To_ulong4();
	}
}
