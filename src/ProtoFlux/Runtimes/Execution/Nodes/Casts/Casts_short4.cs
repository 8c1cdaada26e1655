/*
 * Wraps ten ProtoFlux runtime cast nodes that each read a short4 and produce a different vector
 * type, as engine-side ValueCast components. Every wrapper follows the same lifecycle: its single
 * runtime node slot starts empty. Instantiate fills it with a new node, or
 * AssociateInstanceInternal fills it with a node supplied from outside, and ClearInstance empties
 * it again. NodeType, Instantiate and AssociateInstanceInternal all name the same runtime class,
 * so they must change together. The conversion itself is not performed here; these wrappers only
 * create, hold and expose the runtime node and its four synced members, which GetSyncMember serves
 * by fixed index 0 to 3.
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
/// Files the node under the cast category. The generic arguments fix short4 as the value read from
/// Input and byte4 as the result type.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_byte4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.byte4>
{
	/// <summary>
	/// Names the runtime node class behind this wrapper. It must stay the same type that
	/// Instantiate constructs and AssociateInstanceInternal accepts, or the wrapper would describe
	/// one node type while holding another.
	/// </summary>
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4);
		}
	}

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. The private setter keeps this class the only writer.
	/// </summary>
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_byte4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_byte4 __New()
	{
		return new Cast_short4_To_byte4();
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

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_double4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.double4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	/// <summary>
	/// Guards against replacing a live node. With TypedNodeInstance set, the call throws
	/// InvalidOperationException and leaves the held node as it was.
	/// </summary>
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// Trace: the first call stores and returns a new node, and a second call throws. After
		// ClearInstance, a third call stores another new node.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_double4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds no members of its own, so the four indices served by GetSyncMember all come from the
	/// base initialisation.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_double4 __New()
	{
		return new Cast_short4_To_double4();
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

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_float4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.float4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4 TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the same object as TypedNodeInstance viewed as INode, so it is null whenever no node
	/// is held.
	/// </summary>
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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Binds a node built elsewhere. The pattern test accepts this runtime cast type or a subclass
	/// of it. Anything else, including null, fails the test and reaches the ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Creates a wrapper through its parameterless constructor. The result holds no runtime node
	/// until Instantiate or association runs on it.
	/// </summary>
	public static Cast_short4_To_float4 __New()
	{
		return new Cast_short4_To_float4();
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

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_int4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.int4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4();
		TypedNodeInstance = node;
		// The as conversion yields null when N cannot hold this node type. TypedNodeInstance has
		// already been set by then, so the slot counts as filled even though the caller received
		// nothing.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_int4));
	}

	/// <summary>
	/// Drops only the wrapper's reference and leaves the runtime node object itself untouched.
	/// Afterwards Instantiate may be called again, and NodeInstance reports null.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_int4 __New()
	{
		return new Cast_short4_To_int4();
	}

	/// <summary>
	/// Index order is fixed: 0 is persistent, 1 is updateOrder, 2 is EnabledField and 3 is Input.
	/// Reordering the arms changes what every caller that indexes by number receives.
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
public class Cast_short4_To_long4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.long4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// There is no already-instantiated check here. A matching node replaces whatever is held,
		// while a mismatched one throws before the assignment and so keeps the old one.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_long4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_long4 __New()
	{
		return new Cast_short4_To_long4();
	}

	/// <summary>
	/// Any index outside 0 to 3, negatives included, falls to the discard arm and throws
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

/// <summary>
/// The result type is sbyte4. The short4 source values arrive through Input, the member at index 3
/// of GetSyncMember.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_sbyte4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.sbyte4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4 TypedNodeInstance { get; private set; }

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
		// The node is built with its parameterless constructor and recorded before being returned,
		// so NodeInstance reflects it as soon as this method finishes.
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_sbyte4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		// Only base initialisation runs, so this override contributes nothing beyond the inherited
		// persistent, updateOrder, EnabledField and Input members.
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_sbyte4 __New()
	{
		return new Cast_short4_To_sbyte4();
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

/// <summary>
/// The result type short2 has fewer components than the short4 source. How components map is
/// decided by the runtime node, because this wrapper holds no conversion code.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_short2 : ValueCast<global::Elements.Core.short4, global::Elements.Core.short2>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	public override N Instantiate<N>() where N : class
	{
		// Throws rather than replacing, so Instantiate never silently discards a node that is
		// already held. Callers that want a fresh node must call ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short2));
	}

	/// <summary>
	/// After this, NodeInstance returns null until a new Instantiate or association.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_short2 __New()
	{
		return new Cast_short4_To_short2();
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

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_short3 : ValueCast<global::Elements.Core.short4, global::Elements.Core.short3>
{
	/// <summary>
	/// Must match the runtime type created in Instantiate and tested in AssociateInstanceInternal.
	/// Changing one of the three alone makes the declared type disagree with the held node.
	/// </summary>
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of an unrelated type fails this test and throws ArgumentException, whose message
		// names the expected runtime type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_short3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_short3 __New()
	{
		// This static factory creates the wrapper. Each call returns an independent wrapper with
		// its own instance slot, which starts empty.
		return new Cast_short4_To_short3();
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

/// <summary>
/// The result type uint4 is unsigned while the short4 source is signed. Any handling of negative
/// components belongs to the runtime node, not to this wrapper.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Core/Casts")]
public class Cast_short4_To_uint4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.uint4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4);
		}
	}

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4();
		TypedNodeInstance = node;
		// The node is returned through as N. A caller asking for a type the node cannot convert to
		// gets null, although the node is kept.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_uint4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_uint4 __New()
	{
		return new Cast_short4_To_uint4();
	}

	/// <summary>
	/// Index 2 yields EnabledField and index 3 yields Input, while index 4 throws.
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
public class Cast_short4_To_ulong4 : ValueCast<global::Elements.Core.short4, global::Elements.Core.ulong4>
{
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4);
		}
	}

	/// <summary>
	/// Typed handle to the runtime node. It stays in step with NodeInstance because that getter
	/// simply returns it.
	/// </summary>
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4 TypedNodeInstance { get; private set; }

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
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Handles nodes supplied from outside, in contrast to Instantiate, which builds its own. Both
	/// paths end by assigning TypedNodeInstance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_short4_To_ulong4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public static Cast_short4_To_ulong4 __New()
	{
		return new Cast_short4_To_ulong4();
	}

	/// <summary>
	/// Uses the same four fixed indices as every other cast in these files, and any other index
	/// throws.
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
