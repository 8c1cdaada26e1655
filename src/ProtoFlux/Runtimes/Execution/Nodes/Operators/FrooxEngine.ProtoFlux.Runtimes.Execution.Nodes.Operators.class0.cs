/*
 * Declares nine synced NOT nodes, one per operand type: long2, long3, long4, uint, uint2, uint3,
 * uint4, ulong and ulong2. Each class holds one synced reference A to the output feeding its
 * operand. Each is bound to at most one runtime node of the same simple name from
 * ProtoFlux.Runtimes.Execution.Nodes.Operators, exposed through TypedNodeInstance and
 * NodeInstance. Instantiate or AssociateInstanceInternal sets that binding, and ClearInstance
 * drops it; Instantiate refuses to run again until ClearInstance has been called. Input and
 * sync-member lookups both put A after the inherited entries: input slot 0 after the base's slots,
 * and sync member 3.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// The Category path and Grouping key are identical on every class in this file, so all nine
/// variants land in one category and one group. Only the type argument of ValueFunctionNode tells
/// them apart, which here is long2.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long2>
{
	/// <summary>
	/// Reference to the node output that supplies the operand. It is null until
	/// InitializeSyncMembers assigns it, so nothing may read it before that call.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long2>> A;

	/// <summary>
	/// The global:: prefix is required because, inside this namespace, a bare ProtoFlux.Runtimes
	/// would resolve to FrooxEngine.ProtoFlux.Runtimes and so to this very class. With the prefix,
	/// the name resolves to the runtime node type instead.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2);

	/// <summary>
	/// Only Instantiate, AssociateInstanceInternal and ClearInstance write this property. A null
	/// value means no runtime node is bound, and Instantiate uses that state as its guard.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2 TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the same object as TypedNodeInstance, seen through the INode interface, and it is
	/// null in the same cases.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard allows one runtime node per instance. A second call without ClearInstance in
		// between throws, instead of quietly replacing the bound node.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2();
		// The property is stored before the cast below, so the binding holds even when that cast
		// yields null.
		TypedNodeInstance = typedNodeInstance;
		// Under C# as semantics, if N is not a type the new NOT_Long2 converts to, the caller gets
		// null while TypedNodeInstance stays set.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match accepts only the runtime NOT_Long2, and also rejects null. Unlike
		// Instantiate, there is no check for an existing binding, so a matching node replaces
		// whatever was bound before.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type throws, and TypedNodeInstance keeps its previous value.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long2));
	}

	public override void ClearInstance()
	{
		// After this runs, NodeInstance returns null and Instantiate may be called again.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// A is the only input this class adds. If the base reports k inputs, this reports k + 1, and A
	/// is the last of them.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs are resolved first, and a non-null result from the base wins outright.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 at this point means the first slot past the base's inputs, which is A.
		if (index == 0)
		{
			return A;
		}
		// Otherwise index is reduced by one, the count this class added in NodeInputCount, and
		// null is returned. For example, a value of 2 reaching here leaves as 1.
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	/// <summary>
	/// Every class in this file reports the same name, so the operand type cannot be read from
	/// NodeName.
	/// </summary>
	public override string NodeName => "NOT";

	public NOT_Long2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before A, so A is created last, matching its position at the
		// end of GetSyncMember.
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The indices are fixed: 0 to 2 are inherited members and 3 is A. Any other value,
		// negative ones included, throws ArgumentOutOfRangeException, so a new sync member needs a
		// new arm here.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that only calls the parameterless constructor. It does not create the runtime
	/// node; Instantiate does that.
	/// </summary>
	public static NOT_Long2 __New()
	{
		return new NOT_Long2();
	}
}
/// <summary>
/// Same layout as NOT_Long2, with long3 as both the operand element type and the result type.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3>
{
	/// <summary>
	/// Holds null until InitializeSyncMembers runs. It is reported as sync member 3 and, after the
	/// base inputs, as input slot 0.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long3>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// The guard allows one runtime NOT_Long3 per instance until ClearInstance resets the
			// property.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A runtime node of any other NOT variant, such as NOT_Long2, fails this match and throws.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		// Reduced by exactly one, matching the single input that NodeInputCount adds over the
		// base.
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Long3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Long3 __New()
	{
		return new NOT_Long3();
	}
}
/// <summary>
/// Third member of the long family. Here long4 is used for A's element type and for the result
/// type.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long4>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4);

	/// <summary>
	/// TypedNodeInstance carries the runtime type NOT_Long4, while NodeInstance exposes the same
	/// object as INode for generic callers.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The match is on the exact runtime class name from the ProtoFlux namespace, not on this
		// synced class of the same name.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Long4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Lookup order is the base first, then A. For example, after the base returns null with
		// index 0, A is returned; with index 3, index becomes 2 and null is returned.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Long4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.long4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Long4 __New()
	{
		return new NOT_Long4();
	}
}
/// <summary>
/// Scalar variant with uint as operand and result. The members have the same order and indices as
/// the vector variants above.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint>
{
	/// <summary>
	/// The only field this class adds. It is created in InitializeSyncMembers and listed at index 3
	/// in GetSyncMember.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// Creates the runtime NOT_Uint directly with new, and only when no node is bound yet.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The exception text names the expected runtime type, so a mismatch shows which of the
		// nine variants was wanted.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Index 3 maps to A. An index of 4 or more, or any negative index, throws instead of
		// returning null.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Uint __New()
	{
		return new NOT_Uint();
	}
}
/// <summary>
/// Two-component unsigned variant, with uint2 for both A and the result.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint2>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2();
		// The property is set before the return cast, so a failed cast to N still leaves this
		// class bound.
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// A zero index left after the base lookup selects A. Any other value means the slot lies
		// past this class, and it is reported by returning null.
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Uint2 __New()
	{
		return new NOT_Uint2();
	}
}
/// <summary>
/// Three-component unsigned variant, with uint3 as operand element type and result type.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint3>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// A new runtime NOT_Uint3 is made only after the null check above, so at most one exists
		// per bound state.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The base members are set up first, then a new empty reference for A is created. Until
		// this call, A is null.
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Uint3 __New()
	{
		return new NOT_Uint3();
	}
}
/// <summary>
/// Four-component unsigned variant, with uint4 for both A and the result.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.uint4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. It accepts only NOT_Uint4 and
	/// overwrites any node bound before.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Uint4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The base input count plus one. The single extra slot is A, and it is last.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Uint4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.uint4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Uint4 __New()
	{
		return new NOT_Uint4();
	}
}
/// <summary>
/// 64-bit unsigned scalar variant, with ulong as the operand and result type.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<ulong>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong();
		// Storing the node here is what makes a later Instantiate throw until ClearInstance runs.
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// With the base inputs passed, index 0 is A. Any larger index is reduced by one, and null
		// tells the caller this class holds no such slot.
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Ulong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<ulong>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Ulong __New()
	{
		return new NOT_Ulong();
	}
}
/// <summary>
/// Two-component 64-bit unsigned variant, with ulong2 as the element type of A and of the result.
/// </summary>
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[global::FrooxEngine.Grouping("Core.Operators.NOT")]
public class NOT_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong2>
{
	/// <summary>
	/// The operand reference, null until InitializeSyncMembers runs. It is input slot 0 after the
	/// base inputs and sync member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.ulong2>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A non-matching node throws, and the previous binding is left unchanged.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOT_Ulong2));
	}

	public override void ClearInstance()
	{
		// Unbinds the runtime node so Instantiate can create a fresh one. NodeInstance returns
		// null until then.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	public NOT_Ulong2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<Elements.Core.ulong2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The last arm throws for every index outside 0 to 3, so the sync member count for this
		// class is four.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new, unbound NOT_Ulong2. TypedNodeInstance and A are both null until the
	/// instantiation and initialization calls run.
	/// </summary>
	public static NOT_Ulong2 __New()
	{
		return new NOT_Ulong2();
	}
}
