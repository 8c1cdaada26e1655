/*
 * Defines eight engine-side wrappers for the runtime Mask nodes, one per vector type: int and long
 * with two, three or four components, and uint with two or three. Each wrapper has three synced
 * input references: two outputs of its vector type and one bool vector output of the same width. A
 * wrapper holds at most one runtime node at a time. Instantiate builds that node and refuses if
 * one is already held, AssociateInstanceInternal adopts an existing node of the exact type, and
 * ClearInstance drops it. The base class's inputs are resolved before this class's three slots,
 * and sync member indices put three inherited members ahead of the three references.
 */
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Wrapper for the two-component int runtime node. All eight classes here carry the same Grouping
/// and Category values and the same NodeName, so only their vector types tell them apart.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int2>
{
	// This class's input slot 0, returned by GetInputInternal at local index 0 and by
	// GetSyncMember at index 3. The field stays null until InitializeSyncMembers assigns it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int2>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int2>> OnFalse;

	// Typed bool2 so its width matches the two int2 inputs. Every class here pairs an N-component
	// value type with the boolN of the same N.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>> Mask;

	// Reports the runtime node's type from the ProtoFlux namespace, not this engine wrapper's type
	// of the same short name.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2);

	// Hides the base member with the concrete runtime type. The private setter means only
	// Instantiate, AssociateInstanceInternal and ClearInstance change it.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2 TypedNodeInstance { get; private set; }

	// Returns TypedNodeInstance, so it is null whenever no runtime node is held.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Keeps one wrapper from building a second runtime node over the one it already holds.
		// Call ClearInstance before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2();
		TypedNodeInstance = n;
		// The node is stored before the cast. If N is not a type the node converts to, the caller
		// gets null while the wrapper still holds the new node.
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts a node built elsewhere. Unlike Instantiate, it does not check for a held instance
		// and simply replaces it. A node of any other type, or null, fails the pattern and throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance reads null and Instantiate may run again.
		TypedNodeInstance = null;
	}

	// Three inputs beyond the base count: OnTrue, OnFalse and Mask, in that order.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. Only when it returns null does this class try
		// its slots, using the index as the base left it.
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Example: an index arriving here as 2 returns Mask. An index arriving as 5 takes the
		// default branch, returns null and leaves 2 for whatever resolves inputs after this class.
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		// The base call comes first so the inherited members exist before these three references
		// are created.
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int2>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int2>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited members and 3 to 5 are this class's references. Index 6 or
		// any negative value throws. Reordering these arms changes which member each index
		// returns.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Factory for the engine wrapper, not the runtime node. The runtime node comes later from
	// Instantiate or AssociateInstanceInternal.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int2();
	}
}
/// <summary>
/// Same shape as Mask_Int2 for three components: int3 value inputs and a bool3 mask.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int3>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int3>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int3>> OnFalse;

	// bool3 keeps the mask width equal to the int3 inputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws instead of replacing a held node, so a second Instantiate succeeds only after
			// ClearInstance.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only an exact Mask_Int3 runtime node passes. A node of another width, such as Mask_Int2,
		// throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Example: with index 4 after the base, the default branch returns null and leaves 1 for
		// the next resolver.
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int3>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int3>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Slots 3 to 5 must line up with the three fields created in InitializeSyncMembers, or an
		// index returns a null field.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int3();
	}
}
/// <summary>
/// Four-component int variant, with int4 inputs and a bool4 mask and otherwise the same lifecycle
/// as the classes above.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int4>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int4>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool4>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Re-instantiating without ClearInstance fails here, and TypedNodeInstance is left
			// unchanged.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus three. If the base reports k inputs, valid indices run 0 to k+2.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			// Subtracts exactly the three slots this class owns, so an index past them stays
			// correct relative to later slots.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// These assignments replace any earlier references, so a second call discards the previous
		// SyncRef objects.
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int4>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<int4>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Int4();
	}
}
/// <summary>
/// Two-component long variant. The mask is still bool2, because the mask width follows the
/// component count, not the element type.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long2>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same single-instance guard as the int variants.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopting a Mask_Int2 here throws even though the widths match, because the pattern tests
		// the exact long runtime type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Local index 0 is OnTrue, 1 is OnFalse and 2 is Mask. For example, an arriving 1 yields
		// OnFalse.
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Out-of-range indices throw ArgumentOutOfRangeException rather than returning null,
		// unlike GetInputInternal.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long2();
	}
}
/// <summary>
/// Three-component long variant, using long3 inputs and a bool3 mask.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long3>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3();
		TypedNodeInstance = n;
		// May return null for an unsuitable N, while TypedNodeInstance keeps the node created on
		// the line above.
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// Reached only after the base returns null for this index.
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The inherited persistent, updateOrder and EnabledField members always take indices 0 to
		// 2, ahead of this class's references.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long3();
	}
}
/// <summary>
/// Four-component long variant, using long4 inputs and a bool4 mask.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool4>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guard against double instantiation. ClearInstance lifts it.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		// Does not touch the OnTrue, OnFalse or Mask references, only the runtime node binding.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			// Example: an index of 3 arriving here becomes 0 and null is returned.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Long4();
	}
}
/// <summary>
/// Two-component uint variant, with uint2 inputs and a bool2 mask.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint2>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same guard as above: a held node makes this throw.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			// The message names the expected runtime type so a mismatched node can be identified.
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			// Leaves the index reduced by three for any later resolver when it falls past Mask.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint2();
	}
}
/// <summary>
/// Three-component uint variant, with uint3 inputs and a bool3 mask, and the same lifecycle as
/// every other class here.
/// </summary>
[Grouping("Core.Operators.Mask")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mask_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint3>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>> OnTrue;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>> OnFalse;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>> Mask;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown when a runtime node is already held. Call ClearInstance first to build a new
			// one.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var n = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3();
		TypedNodeInstance = n;
		return n as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3 n)
		{
			TypedNodeInstance = n;
		}
		else
		{
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3)?.ToString());
		}
	}

	public override void ClearInstance()
	{
		// Releases the runtime node so Instantiate can build a fresh one.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return OnTrue;
		case 1:
			return OnFalse;
		case 2:
			return Mask;
		default:
			// Example: an arriving 3 becomes 0 and yields null, signalling that the index lies
			// past this class's three inputs.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Mask";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		OnTrue = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>>();
		OnFalse = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>>();
		Mask = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Index 5 returns the bool3 Mask reference. Anything above 5 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => OnTrue, 
			4 => OnFalse, 
			5 => Mask, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Creates only the wrapper. Its references exist after InitializeSyncMembers, and its runtime
	// node after Instantiate.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Mask_Uint3();
	}
}
