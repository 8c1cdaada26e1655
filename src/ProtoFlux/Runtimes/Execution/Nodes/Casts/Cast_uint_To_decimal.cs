/*
 * Associates a ValueCast component over uint and decimal with one runtime Cast_uint_To_decimal
 * node. The node is stored in TypedNodeInstance by Instantiate or AssociateInstanceInternal and
 * removed by ClearInstance. NodeInstance returns the same node as INode, and GetSyncMember maps
 * indices 0 to 3 to the synced members.
 */
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_uint_To_decimal : ValueCast<uint, decimal>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_decimal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_decimal? TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		// The node is built with its parameterless constructor and recorded before it is returned.
		// The record therefore exists even when the as conversion below hands the caller null.
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_decimal();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_decimal typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_uint_To_decimal));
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

	public static Cast_uint_To_decimal __New()
	{
		// This returns a fresh component whose TypedNodeInstance is still null.
		return new Cast_uint_To_decimal();
	}
}
