/*
 * Engine-side holder for one runtime node that casts long4 to long3. The typed reference is filled
 * once by Instantiate, or replaced freely by AssociateInstanceInternal, and emptied by
 * ClearInstance. Four inherited sync members are reachable through GetSyncMember by index.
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
public class Cast_long4_To_long3 : ValueCast<long4, long3>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3 TypedNodeInstance { get; private set; }

	// This returns the typed node as INode, or null when none is held.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3();
		// The node is stored before the cast to N, so even a null return leaves it recorded.
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3 cast_long4_To_long = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3;
		if (cast_long4_To_long != null)
		{
			// No already-held check exists here, so a bound node silently replaces any earlier
			// one.
			TypedNodeInstance = cast_long4_To_long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only the base initialisation runs, and this class declares no sync members of its own.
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

	public static Cast_long4_To_long3 __New()
	{
		return new Cast_long4_To_long3();
	}
}
