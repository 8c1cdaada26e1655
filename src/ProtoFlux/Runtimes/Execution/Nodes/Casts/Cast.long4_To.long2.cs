/*
 * Holds the one runtime node that casts a long4 value to long2, behind an engine component.
 * Instantiate creates the node and AssociateInstanceInternal adopts an existing one, and either
 * way the node is stored in TypedNodeInstance. ClearInstance resets that slot so a new node can be
 * created.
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
public class Cast_long4_To_long2 : ValueCast<long4, long2>
{
	// This must match the class constructed in Instantiate and checked in
	// AssociateInstanceInternal, which it does here.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Creating a second node while one is held is an error, and ClearInstance is the way
			// out.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2 cast_long4_To_long = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2;
		// This accepts only the exact runtime class or a subclass of it, and null or any other
		// node throws.
		if (cast_long4_To_long != null)
		{
			TypedNodeInstance = cast_long4_To_long;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_long2));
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
		// For example, index 1 returns updateOrder and index 4 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_long4_To_long2 __New()
	{
		return new Cast_long4_To_long2();
	}
}
