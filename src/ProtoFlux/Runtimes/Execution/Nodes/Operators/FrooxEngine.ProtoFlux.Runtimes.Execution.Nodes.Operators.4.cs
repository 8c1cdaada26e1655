/*
 * Defines eight component-side node classes, one per value type (int, int2, int3, int4, long,
 * long2, long3, long4), each wrapping the runtime node class of the same name in the ProtoFlux
 * operators namespace. Each class holds two synchronized references, A and B, to value outputs,
 * and exposes them as its two inputs after any inherited inputs. A runtime instance is either
 * created through Instantiate or attached through AssociateInstanceInternal, kept in
 * TypedNodeInstance, and released by ClearInstance. GetInputInternal and GetSyncMember map integer
 * indexes to members in a fixed order that the inherited lookups rely on.
 */
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// All eight classes carry this same category path and the same grouping key, differing only in the
/// value type they handle.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Int : ValueFunctionNode<ExecutionContext, int>
{
	// First operand: a reference to another node's int output; it stays null until
	// InitializeSyncMembers creates it.
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<int>> B;

	// Reports the runtime node type this component stands for, which matches the type created in
	// Instantiate and accepted in AssociateInstanceInternal.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int);

	// Holds at most one runtime instance; only Instantiate and AssociateInstanceInternal set it,
	// and only ClearInstance empties it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int TypedNodeInstance { get; private set; }

	// Exposes the typed instance through the untyped interface; it is null before instantiation
	// and after ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the existing
		// runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int();
		// The instance is stored before the cast below, so it stays recorded even if the caller
		// receives null.
		TypedNodeInstance = instance;
		// The as operator returns null rather than throwing when N is not compatible with the
		// created runtime type.
		return instance as N;
	}

	// Attaches an existing runtime node; unlike Instantiate it does not check for a current
	// instance and simply overwrites it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node fails this pattern match and falls through to the exception below, as does
		// any node of another type.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int)?.ToString());
	}

	// Dropping the reference is what allows Instantiate to succeed again on this component.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds this class's two inputs, A and B, to however many inputs the base class declares.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs are looked up first, so they occupy the lowest indexes and A and B come
		// after them.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Once the base lookup returns null, index is read as local to this class: 0 gives A and 1
		// gives B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Rebases the shared ref index by this class's two inputs, so a local 5 leaves as 3
			// for any lookup that continues past this level.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	// The base members are set up before A and B are created, so both references exist once this
	// method returns.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		B = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 return the inherited members and 3 and 4 the two operands; any other
		// index, negatives included, throws ArgumentOutOfRangeException. Reordering these arms
		// changes which member each index yields.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Parameterless static factory that returns a new, uninstantiated component with no runtime
	// node attached.
	public static NAND_Int __New()
	{
		return new NAND_Int();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Int2 : ValueFunctionNode<ExecutionContext, int2>
{
	// Operand references here point at int2 outputs; the rest of this class repeats the int
	// version with int2 types.
	public SyncRef<INodeValueOutput<int2>> A;

	public SyncRef<INodeValueOutput<int2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Like every class in this file, the runtime node is built only when no instance is held
		// yet.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime NAND_Int2 node is accepted; any other node, or null, throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Inputs past the base ones resolve as local 0 to A and local 1 to B, and larger indexes are
	// reduced by two.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int2>>();
		B = new SyncRef<INodeValueOutput<int2>>();
	}

	// Same fixed layout: three inherited members at indexes 0 to 2, then A at 3 and B at 4.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Int2 __New()
	{
		return new NAND_Int2();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Int3 : ValueFunctionNode<ExecutionContext, int3>
{
	// Operand references here point at int3 outputs.
	public SyncRef<INodeValueOutput<int3>> A;

	public SyncRef<INodeValueOutput<int3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a runtime node is already held; call ClearInstance first
	// to create a fresh one.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Replaces any held instance with the given node if it is a runtime NAND_Int3, otherwise
	// throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// The base lookup runs first; for example, local index 1 after it returns B, and local index 4
	// returns null with index left at 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int3>>();
		B = new SyncRef<INodeValueOutput<int3>>();
	}

	// Index 3 is A and 4 is B; anything outside 0 to 4 throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Int3 __New()
	{
		return new NAND_Int3();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Int4 : ValueFunctionNode<ExecutionContext, int4>
{
	// Operand references here point at int4 outputs.
	public SyncRef<INodeValueOutput<int4>> A;

	public SyncRef<INodeValueOutput<int4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The created runtime node is recorded before it is returned, cast to N.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Attachment accepts a runtime NAND_Int4 only and overwrites any previous instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Int4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolves inherited inputs first, then A and B at local indexes 0 and 1.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members, so A and B are never null once initialization has run.
		A = new SyncRef<INodeValueOutput<int4>>();
		B = new SyncRef<INodeValueOutput<int4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Int4 __New()
	{
		return new NAND_Int4();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Long : ValueFunctionNode<ExecutionContext, long>
{
	// Operand references here point at long outputs; the long classes follow the same pattern as
	// the int ones.
	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<long>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Builds the runtime NAND_Long node and records it; a second call without ClearInstance
		// throws.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node that is not a runtime NAND_Long, null included, leads to ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Local index 0 is A, 1 is B; other indexes are reduced by two and yield null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long>>();
		B = new SyncRef<INodeValueOutput<long>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Long __New()
	{
		return new NAND_Long();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
	// Operand references here point at long2 outputs.
	public SyncRef<INodeValueOutput<long2>> A;

	public SyncRef<INodeValueOutput<long2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Inherited inputs come first; after them, local 0 maps to A and local 1 to B.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long2>>();
		B = new SyncRef<INodeValueOutput<long2>>();
	}

	// Three inherited members, then A at 3 and B at 4; out-of-range indexes throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Long2 __New()
	{
		return new NAND_Long2();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
	// Operand references here point at long3 outputs.
	public SyncRef<INodeValueOutput<long3>> A;

	public SyncRef<INodeValueOutput<long3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	// Overwrites the held instance with a runtime NAND_Long3, or throws for any other node or
	// null.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	// Base members first, then fresh references for A and B.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long3>>();
		B = new SyncRef<INodeValueOutput<long3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NAND_Long3 __New()
	{
		return new NAND_Long3();
	}
}
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
	// Operand references here point at long4 outputs, the widest type in this file.
	public SyncRef<INodeValueOutput<long4>> A;

	public SyncRef<INodeValueOutput<long4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held; otherwise creates a runtime NAND_Long4 node, stores
	// it and returns it cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Long4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Same index walk as the other classes: base inputs, then A at local 0, B at local 1, and
	// larger indexes reduced by two.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long4>>();
		B = new SyncRef<INodeValueOutput<long4>>();
	}

	// Index layout matches every class in this file: persistent, updateOrder, EnabledField, A, B.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new NAND_Long4 component with no runtime node until Instantiate or
	// AssociateInstanceInternal is called.
	public static NAND_Long4 __New()
	{
		return new NAND_Long4();
	}
}
