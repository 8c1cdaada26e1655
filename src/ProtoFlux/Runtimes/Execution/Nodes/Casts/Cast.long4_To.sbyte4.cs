/*
 * Keeps one runtime node that casts long4 to sbyte4 and ties it to an engine component. The node
 * is created by Instantiate or supplied through AssociateInstanceInternal, then exposed as INode
 * via NodeInstance. ClearInstance empties the slot so the cycle can repeat.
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
public class Cast_long4_To_sbyte4 : ValueCast<long4, sbyte4>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The check stops a second Instantiate from orphaning the first node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4 cast_long4_To_sbyte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4;
		// A null node gives a null cast result here and falls through to the ArgumentException.
		if (cast_long4_To_sbyte != null)
		{
			TypedNodeInstance = cast_long4_To_sbyte;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_sbyte4));
	}

	// Once cleared, NodeInstance returns null and Instantiate is permitted again.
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
		// Index 0 yields persistent and 3 yields Input, while any value outside 0 to 3 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// This yields a component with no node attached yet.
	public static Cast_long4_To_sbyte4 __New()
	{
		return new Cast_long4_To_sbyte4();
	}
}
