/*
 * Wraps runtime operator nodes in FrooxEngine-side node classes, one for each of nine element
 * types: uint, uint2, uint3, uint4, ulong, ulong2, long2, long3 and long4. Each class derives from
 * ValueFunctionNode and is bound to the runtime class with the same simple name in
 * ProtoFlux.Runtimes.Execution.Nodes.Operators. Each wrapper keeps a synchronized list of
 * references to value outputs of its element type as its only extra input list. It holds at most
 * one runtime instance at a time, received through Instantiate or AssociateInstanceInternal and
 * dropped by ClearInstance, which must run before Instantiate can succeed again. Apart from the
 * element type, the nine classes are line-for-line the same.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Scalar uint variant. Its Grouping string and its NodeName are shared by all nine classes here,
/// so only the type tells them apart.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint>
{
	// References to the outputs that feed this node. Nothing in this class bounds the number of
	// entries, and how they are combined is decided by the runtime class. The field stays null
	// until InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>> Operands;

	// Tells the base which runtime class this wrapper stands for. It must agree with the type that
	// Instantiate creates and that AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance. The private setter keeps those three methods as its only writers.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint TypedNodeInstance { get; private set; }

	// Untyped view of the same instance, so base code sees null whenever TypedNodeInstance is
	// null.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates a fresh runtime node and records it before returning it. A second call with no
	// ClearInstance in between throws instead of replacing the first instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint();
		TypedNodeInstance = obj;
		// The as cast gives null when the caller asks for an N that the runtime class neither
		// derives from nor implements. TypedNodeInstance has already been set by then either way.
		return obj as N;
	}

	// Binds an existing runtime node instead of creating one. Unlike Instantiate, it replaces an
	// already bound instance without complaint.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// Reached when the node is null or of any other class, because the as cast then yields
		// null. Any earlier TypedNodeInstance stays in place.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint)}");
	}

	// Drops only the wrapper's reference to the runtime node; nothing in this method disposes of
	// it.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one list, Operands, to whatever the base reports. GetInputListInternal must answer for
	// exactly that one extra slot.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// Index walk shared with the base. The base is asked first, with index passed by ref, and a
	// non-null answer from it wins.
	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Once the base has no list for this index, 0 means the first slot past the base's lists,
		// which is Operands.
		if (index == 0)
		{
			return Operands;
		}
		// Uses up this class's single slot, so a caller further along sees the index counted from
		// past Operands. Example: if the base returned null and left index at 1, this returns null
		// with index now 0.
		index--;
		return null;
	}

	// Display name shared by all nine classes; it carries no element type.
	public override string NodeName => "NAND";

	// Sets up the base's members first and then creates Operands empty. Code that reads Operands
	// before this runs sees null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>>();
	}

	// Fixed mapping from member index to sync member. Indices 0 to 2 are base members and Operands
	// takes 3. Reordering the arms moves members to new indices for any index-based lookup, and
	// any index outside 0 to 3 throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a wrapper with no runtime node bound. Instantiate or
	// AssociateInstanceInternal still has to run before NodeInstance is non-null.
	public static NAND_Multi_Uint __New()
	{
		return new NAND_Multi_Uint();
	}
}
/// <summary>
/// Two-component uint2 variant of NAND_Multi_Uint. Every member behaves the same, with uint2 in
/// place of uint.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint2>
{
	// Holds references to uint2 outputs; the list's type parameter admits only outputs of exactly
	// this element type.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws when a runtime node is already held, so ClearInstance has to come between two calls.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// Rejects null and every class other than the runtime NAND_Multi_Uint2, including the
		// scalar uint runtime class.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Same one-slot step as in NAND_Multi_Uint: an index of 1 arriving here leaves as 0, and
		// null is returned.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Operands again sits at index 3, after the three base members.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a uint2 wrapper with no runtime node bound.
	public static NAND_Multi_Uint2 __New()
	{
		return new NAND_Multi_Uint2();
	}
}
/// <summary>
/// Three-component uint3 variant, with the same members and member indices as the uint version.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint3>
{
	// Operands list typed to uint3 outputs. InitializeSyncMembers creates it empty.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates and records a runtime NAND_Multi_Uint3, refusing to run twice without ClearInstance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// Any node that is not a runtime NAND_Multi_Uint3 lands here, including the uint and uint2
		// runtime classes in the same namespace.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Moves past Operands so that whatever comes after this class sees an index counted from
		// beyond it.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Same four-entry table as the other variants; 4 or higher, and any negative index,
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound uint3 wrapper; NodeInstance stays null until a runtime node is created or
	// associated.
	public static NAND_Multi_Uint3 __New()
	{
		return new NAND_Multi_Uint3();
	}
}
/// <summary>
/// Four-component uint4 variant, identical to the uint version apart from the element type.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint4>
{
	// References to uint4 outputs, used as the node's one extra input list.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new runtime node is stored before the cast to N, so a null result still leaves the
		// wrapper bound.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Uint4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One extra input list on top of the base's, the same as in every class here.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Uses up the Operands slot before returning null to the caller.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Fresh uint4 wrapper with no runtime node bound.
	public static NAND_Multi_Uint4 __New()
	{
		return new NAND_Multi_Uint4();
	}
}
/// <summary>
/// Scalar ulong variant, using a 64-bit unsigned element type and otherwise identical to the uint
/// wrapper.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
{
	// Operands list typed to ulong outputs; uint outputs do not match this type parameter.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Raised when TypedNodeInstance is already set, whether Instantiate or
			// AssociateInstanceInternal set it.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// Reached for null and for any runtime class other than NAND_Multi_Ulong.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// Index 0, after the base declines, selects Operands.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Operands is member 3 here as in every other class.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound ulong wrapper.
	public static NAND_Multi_Ulong __New()
	{
		return new NAND_Multi_Ulong();
	}
}
/// <summary>
/// Two-component ulong2 variant, with the same members and the same index layout as the others.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong2>
{
	// References to ulong2 outputs.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong2)}");
	}

	// Only the reference is cleared. After this call, Instantiate may create a new runtime node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Same one-slot step: an index of 1 leaves as 0.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<ulong2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound ulong2 wrapper.
	public static NAND_Multi_Ulong2 __New()
	{
		return new NAND_Multi_Ulong2();
	}
}
/// <summary>
/// Two-component long2 variant, the first signed element type in this file. The wrapper never
/// touches the values, so signedness matters only to the runtime class.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long2>
{
	// References to long2 outputs; unsigned ulong2 outputs do not fit this list's type parameter.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// Rejects any node that is not a runtime NAND_Multi_Long2, such as the ulong2 runtime
		// class.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Uses up the Operands slot before returning null.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound long2 wrapper.
	public static NAND_Multi_Long2 __New()
	{
		return new NAND_Multi_Long2();
	}
}
/// <summary>
/// Three-component long3 variant, identical to the long2 version apart from the element type.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long3>
{
	// Operands list typed to long3 outputs. It stays null until InitializeSyncMembers runs.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Created only when no runtime node is held; otherwise the check above throws first.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Counts this class's one slot out of the index before handing back null.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound long3 wrapper.
	public static NAND_Multi_Long3 __New()
	{
		return new NAND_Multi_Long3();
	}
}
/// <summary>
/// Four-component long4 variant, with the same members and member indices as the other eight
/// classes.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.MultiNAND")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Multi_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long4>
{
	// References to long4 outputs, used as the node's single extra input list.
	public global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4 obj = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4;
		if (obj != null)
		{
			TypedNodeInstance = obj;
			return;
		}
		// A null node or one of any other class throws here, and the existing binding is left
		// untouched.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Long4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		global::FrooxEngine.ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Same one-slot decrement as in the other classes; an index of 1 leaves as 0.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new global::FrooxEngine.SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<long4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Members 0 to 3 map to the three base members and Operands; any other index throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Unbound long4 wrapper; a runtime node must still be created or associated before
	// NodeInstance is non-null.
	public static NAND_Multi_Long4 __New()
	{
		return new NAND_Multi_Long4();
	}
}
