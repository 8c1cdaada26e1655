/*
 * Ties an engine component, declared as a ValueCast from short4 to ushort4, to one runtime node of
 * the same-named class in the global ProtoFlux namespace. Instantiate builds that node and
 * AssociateInstanceInternal attaches an existing one, and both store it in TypedNodeInstance.
 * NodeInstance returns the same node untyped, and ClearInstance empties the slot so the next
 * Instantiate may succeed.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_short4_To_ushort4 : ValueCast<short4, ushort4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second node until ClearInstance runs, so one component never holds two.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4();
		TypedNodeInstance = typedNode;
		// The node is stored before the cast, so if N does not fit the node the caller gets null
		// while the slot stays filled.
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4 typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ushort4)?.ToString());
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
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_short4_To_ushort4 __New()
	{
		return new Cast_short4_To_ushort4();
	}
}
