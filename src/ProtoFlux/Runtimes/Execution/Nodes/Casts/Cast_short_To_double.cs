/*
 * Links an engine component declared as ValueCast<short, double> to one runtime node of the
 * same-named class in the global ProtoFlux namespace, held in TypedNodeInstance. The node arrives
 * either from Instantiate, which constructs it, or from AssociateInstanceInternal, which adopts an
 * existing instance after a type check. ClearInstance empties the slot, and NodeInstance reads it
 * as an INode.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_short_To_double : ValueCast<short, double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only ClearInstance reopens this path once a node is held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double();
		TypedNodeInstance = typedNode;
		return typedNode as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short_To_double)?.ToString());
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
		// Indices map to the inherited members persistent, updateOrder, EnabledField and Input in
		// that order; out-of-range values such as 4 or -1 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_short_To_double __New()
	{
		return new Cast_short_To_double();
	}
}
