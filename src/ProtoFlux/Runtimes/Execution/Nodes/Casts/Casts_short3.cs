/*
 * Wraps two ProtoFlux runtime cast nodes, short3 to ulong3 and short3 to ushort3, as engine-side
 * ValueCast components. Each wrapper holds at most one runtime node of the matching type.
 * Instantiate creates that node, AssociateInstanceInternal binds one built elsewhere, and
 * ClearInstance releases it. NodeInstance hands the held node out as a plain INode and is null
 * until one of the first two methods has run. GetSyncMember exposes four inherited members by
 * fixed index, so their order is part of each wrapper's contract.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using System;

#pragma warning disable CS0109

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// The category path files this node with the other cast nodes. ValueCast takes the short3 source
/// type first and the ulong3 result type second.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short3_To_ulong3 : ValueCast<global::Elements.Core.short3, global::Elements.Core.ulong3>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Builds a fresh runtime node only once. A second call while TypedNodeInstance is set throws,
	/// so ClearInstance must run before another call can succeed.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3();
		TypedNodeInstance = node;
		// The node is stored before the conversion to N. If N is not a type the node converts to,
		// the caller gets null, yet the wrapper still holds the node and a later Instantiate
		// throws.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ulong3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short3_To_ulong3 __New()
	{
		return new Cast_short3_To_ulong3();
	}

	/// <summary>
	/// Indices 0 to 3 are valid. For example, 3 returns Input, while 4 or -1 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
}

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short3_To_ushort3 : ValueCast<global::Elements.Core.short3, global::Elements.Core.ushort3>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Unlike Instantiate, this binds an existing node even when one is already held, replacing it.
	/// A node of any other type throws and leaves the current one in place.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short3_To_ushort3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short3_To_ushort3 __New()
	{
		return new Cast_short3_To_ushort3();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}
}
