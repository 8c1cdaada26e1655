/*
 * Connects one runtime node that casts long to double with its engine-side component. Instantiate
 * or AssociateInstanceInternal fills TypedNodeInstance, NodeInstance returns that value as an
 * INode, and ClearInstance empties it. GetSyncMember maps four fixed indices to inherited members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long_To_double : ValueCast<long, double>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This refuses to build a second node while one is held; call ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double();
		// This is stored before returning so that NodeInstance reports the new node at once.
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The as cast yields null for a null or mismatched node, and both cases throw below.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double cast_long_To_double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double;
		if (cast_long_To_double != null)
		{
			TypedNodeInstance = cast_long_To_double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_double));
	}

	// After this call NodeInstance returns null and Instantiate may build a fresh node.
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

	public static Cast_long_To_double __New()
	{
		return new Cast_long_To_double();
	}
}
