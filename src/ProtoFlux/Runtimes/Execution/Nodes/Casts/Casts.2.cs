/*
 * Binds twelve engine-side node components to runtime cast nodes of the same name in
 * ProtoFlux.Runtimes.Execution.Nodes.Casts, one component per pair of source and target vector
 * types, each starting from ushort3 or ushort4. Each component reports its runtime type through
 * NodeType. It then either builds its runtime node with Instantiate or adopts one passed to
 * AssociateInstanceInternal, and keeps that node in TypedNodeInstance until ClearInstance drops
 * it. That stored node is the only state these classes declare, and Instantiate refuses to run
 * while it is set, so a component must be cleared before it can build again. GetSyncMember exposes
 * four members by fixed index: persistent, updateOrder, EnabledField and Input.
 */
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine;
using System;
using System.Collections.Frozen;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// Places the ushort3 to ushort2 component under the Casts category path; the class holds no
/// conversion logic of its own and only manages the runtime node named in NodeType.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort3_To_ushort2 : ValueCast<ushort3, ushort2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2);

	// The new modifier hides the base class's TypedNodeInstance so callers holding this class see
	// the concrete runtime node type; the private setter means only Instantiate,
	// AssociateInstanceInternal and ClearInstance change it, and null means no node is bound.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2 TypedNodeInstance { get; private set; }

	// Hands out the same stored node typed as INode, so it is null exactly when TypedNodeInstance
	// is.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second runtime node: Instantiate then Instantiate throws on the second
		// call, while Instantiate, ClearInstance, Instantiate succeeds both times.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2();
		// The node is stored before the conversion to N, so it stays bound even when the caller's
		// N does not fit it.
		TypedNodeInstance = node;
		// as yields null instead of throwing when N is a type the runtime node is not, e.g. asking
		// for an unrelated node type returns null although TypedNodeInstance now holds the node.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts a node built elsewhere; the pattern accepts this runtime cast type or a subclass
		// of it, and unlike Instantiate it replaces whatever node is already stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Any other node type, and null, ends here with ArgumentException and leaves the
		// previously stored node in place.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort2)?.ToString());
	}

	public override void ClearInstance()
	{
		// Only drops the reference; clearing is what lets Instantiate run again on this component.
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		// Adds nothing to the base setup, since this class declares no sync members of its own and
		// GetSyncMember only returns inherited ones.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index order is fixed: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input;
		// GetSyncMember(3) returns the input, while 4 or any negative index throws
		// ArgumentOutOfRangeException, so code addressing members by index relies on this order
		// staying stable.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for a new, unbound component; TypedNodeInstance starts null, so the first
	// Instantiate on it succeeds.
	public static Cast_ushort3_To_ushort2 __New()
	{
		return new Cast_ushort3_To_ushort2();
	}
}

/// <summary>
/// Component for the cast from a three-component ushort vector to a four-component one; like its
/// siblings it only tracks the runtime node, and the value that fills the added component is
/// decided by that runtime node.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort3_To_ushort4 : ValueCast<ushort3, ushort4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A stored node blocks a new one; ClearInstance has to run first, otherwise the existing
		// node is kept and an InvalidOperationException is raised.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding by association skips the already-instantiated check, so an associated node
		// silently replaces one made by Instantiate.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort3_To_ushort4)?.ToString());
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
		// Same four-entry table as every component here: indexes 0 to 3 resolve, anything else
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort3_To_ushort4 __New()
	{
		return new Cast_ushort3_To_ushort4();
	}
}

/// <summary>
/// Component for ushort4 to byte4; ushort components span 0 to 65535 while byte spans 0 to 255, so
/// a component value such as 300 has no exact byte form, and how it is mapped is left to the
/// runtime node.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_byte4 : ValueCast<ushort4, byte4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate is one-shot per binding; after a successful call TypedNodeInstance is
		// non-null until ClearInstance.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4();
		TypedNodeInstance = node;
		// Returns null when N does not match, but the node has already been stored above.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Error path for a mismatched node; the message names the expected runtime type so the
		// wrong pairing can be traced.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_byte4)?.ToString());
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

	public static Cast_ushort4_To_byte4 __New()
	{
		return new Cast_ushort4_To_byte4();
	}
}

/// <summary>
/// Component for ushort4 to double4; every ushort value, up to 65535, is exactly representable in
/// double.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_double4 : ValueCast<ushort4, double4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already bound, so repeated instantiation of the same component
		// fails rather than leaking a second runtime node reference.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_double4)?.ToString());
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance also reports null, since it reads the same property.
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Input at index 3 is the member that feeds the ushort4 source value into the cast.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort4_To_double4 __New()
	{
		return new Cast_ushort4_To_double4();
	}
}

/// <summary>
/// Component for ushort4 to float4; float holds integers exactly up to 16777216, so all ushort
/// values, at most 65535, convert without loss.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_float4 : ValueCast<ushort4, float4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4();
		TypedNodeInstance = node;
		// The cast to N happens after storing, so a failed cast still leaves the component bound.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the matching runtime cast type; a node for another cast pair, such as
		// ushort4 to int4, fails the match and throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_float4)?.ToString());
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

	public static Cast_ushort4_To_float4 __New()
	{
		return new Cast_ushort4_To_float4();
	}
}

/// <summary>
/// Component for ushort4 to int4; 65535 is well inside int's range, so each component fits exactly.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_int4 : ValueCast<ushort4, int4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without an intervening ClearInstance fails here and leaves the
		// stored node unchanged.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_int4)?.ToString());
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
		// Index 2 is EnabledField; indexes beyond 3 are rejected even though the base class may
		// hold further fields.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort4_To_int4 __New()
	{
		return new Cast_ushort4_To_int4();
	}
}

/// <summary>
/// Component for ushort4 to long4; each component value fits in long without change.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_long4 : ValueCast<ushort4, long4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4();
		// Storing first means NodeInstance is non-null as soon as this line runs, even if the
		// caller's cast below yields null.
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_long4)?.ToString());
	}

	public override void ClearInstance()
	{
		// Resets the binding so this component can later be instantiated or associated afresh.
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

	public static Cast_ushort4_To_long4 __New()
	{
		return new Cast_ushort4_To_long4();
	}
}

/// <summary>
/// Component for ushort4 to sbyte4; sbyte spans only -128 to 127, so ushort inputs above 127 have
/// no exact sbyte form, and the result for them comes from the runtime node.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_sbyte4 : ValueCast<ushort4, sbyte4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creation is refused while a node is bound; pair each Instantiate with ClearInstance
		// before the next.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Reached for null or any foreign node type; the existing binding is not cleared on
		// failure.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_sbyte4)?.ToString());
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

	public static Cast_ushort4_To_sbyte4 __New()
	{
		return new Cast_ushort4_To_sbyte4();
	}
}

/// <summary>
/// Component for ushort4 to short4; short tops out at 32767, so ushort values from 32768 to 65535
/// fall outside it.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_short4 : ValueCast<ushort4, short4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-instance rule as the other components: non-null TypedNodeInstance means
		// Instantiate throws.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_short4)?.ToString());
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
		// The switch covers exactly four indexes; callers enumerating members must stop at 3.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort4_To_short4 __New()
	{
		return new Cast_ushort4_To_short4();
	}
}

/// <summary>
/// Component for ushort4 to uint4; both types are unsigned and uint's range contains all of
/// ushort's.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_uint4 : ValueCast<ushort4, uint4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4();
		TypedNodeInstance = node;
		// Yields the new node when N matches, otherwise null with the node still stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_uint4)?.ToString());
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
		// Lookup by position: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Input; other indexes
		// throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort4_To_uint4 __New()
	{
		return new Cast_ushort4_To_uint4();
	}
}

/// <summary>
/// Component for ushort4 to ulong4; each component widens into ulong's range unchanged.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_ulong4 : ValueCast<ushort4, ulong4>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Association overwrites any current node without checking it, so callers decide when
		// rebinding is allowed.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ulong4)?.ToString());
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
		// Same four-member mapping; ArgumentOutOfRangeException marks every index outside 0 to 3.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_ushort4_To_ulong4 __New()
	{
		return new Cast_ushort4_To_ulong4();
	}
}

/// <summary>
/// Component for ushort4 to ushort2; the source has four components and the target two, so the cast
/// drops components, and which two are kept is set by the runtime node.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_ushort4_To_ushort2 : ValueCast<ushort4, ushort2>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses to instantiate over an existing node; ClearInstance restores the null state this
		// check needs.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2 typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// Rejects nodes of any other type with ArgumentException, naming the expected runtime cast
		// type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_ushort4_To_ushort2)?.ToString());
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

	// Produces an unbound component whose four indexed members come from the base class.
	public static Cast_ushort4_To_ushort2 __New()
	{
		return new Cast_ushort4_To_ushort2();
	}
}
