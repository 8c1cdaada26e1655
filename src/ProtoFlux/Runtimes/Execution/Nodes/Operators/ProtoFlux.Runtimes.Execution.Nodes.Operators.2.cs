/*
 * Each class here is a synced FrooxEngine wrapper around the ProtoFlux runtime operator node of
 * the same name, reached through the ExecutionOperators alias. A wrapper gets its runtime node in
 * one of two ways: Instantiate builds a new one, or AssociateInstanceInternal adopts an existing
 * one. Either way the node is stored in TypedNodeInstance and exposed as NodeInstance, and
 * ClearInstance drops it. Its inputs are SyncRefs that point at other nodes' outputs. They are
 * listed through NodeInputCount and GetInputInternal, and listed again with the inherited members
 * through GetSyncMember. Every class uses this same layout and differs only in input count,
 * element type and display name.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ExecutionOperators = global::ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Wraps the runtime NOT node over ulong3. It has one ulong3 input and a ulong3 result, and shares
/// its grouping key with NOT_Ulong4 below.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NOT")]
public class NOT_Ulong3 : ValueFunctionNode<ExecutionContext, ulong3>
{
	// Links to another node's ulong3 value output. The same field is returned as input 0 by
	// GetInputInternal and as sync member 3 by GetSyncMember.
	public SyncRef<INodeValueOutput<ulong3>> A;

	public override Type NodeType => typeof(ExecutionOperators.NOT_Ulong3);

	public ExecutionOperators.NOT_Ulong3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once and records it. A second call throws until ClearInstance has
	// reset TypedNodeInstance to null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against replacing a runtime node that is already tracked, so NodeInstance
			// keeps pointing at one object.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.NOT_Ulong3 res = new ExecutionOperators.NOT_Ulong3();
		TypedNodeInstance = res;
		// The instance is stored before the cast. If N is not a type the runtime node converts to,
		// the caller gets null, but TypedNodeInstance is still set.
		return res as N;
	}

	// Adopts a runtime node built elsewhere. Unlike Instantiate, this does not check for a node
	// that is already stored and overwrites it.
	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.NOT_Ulong3 typed = node as ExecutionOperators.NOT_Ulong3;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		// Reached both for a node of another type and for a null node, since the `as` cast above
		// yields null in either case.
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.NOT_Ulong3));
	}

	// Drops only this wrapper's reference to the runtime node, which lets Instantiate succeed
	// again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds this class's single input to whatever the base class reports, so the total must stay in
	// step with the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base class sees the index first. When it returns a ref, that ref is passed straight
	// through. Otherwise the remaining index is taken as relative to this class's inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		if (index == 0)
		{
			return A;
		}
		// On a miss, this class's input count is subtracted. For example, a remaining index of 3
		// leaves this method as 2 with a null result.
		index -= 1;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NOT";

	protected override void InitializeSyncMembers()
	{
		// Runs before A is created, so the inherited members exist before this class adds its own.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong3>>();
	}

	// Indices 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and A
	// follows at 3. Any other index throws. A new input needs an entry here as well as in
	// InitializeSyncMembers, NodeInputCount and GetInputInternal.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that only calls the parameterless constructor.
	public static NOT_Ulong3 __New()
	{
		return new NOT_Ulong3();
	}
}

/// <summary>
/// Same wrapper shape as NOT_Ulong3 but over ulong4. It has one ulong4 input and a ulong4 result,
/// under the same "NOT" grouping and name.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NOT")]
public class NOT_Ulong4 : ValueFunctionNode<ExecutionContext, ulong4>
{
	public SyncRef<INodeValueOutput<ulong4>> A;

	public override Type NodeType => typeof(ExecutionOperators.NOT_Ulong4);

	public ExecutionOperators.NOT_Ulong4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.NOT_Ulong4 res = new ExecutionOperators.NOT_Ulong4();
		TypedNodeInstance = res;
		return res as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.NOT_Ulong4 typed = node as ExecutionOperators.NOT_Ulong4;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.NOT_Ulong4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Works like the ulong3 version. The base class consumes indices first, leftover index 0 is A,
	// and anything beyond is reduced by one before null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong4>>();
	}

	// A stays at sync index 3 after the three inherited members. Indices past 3 throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NOT_Ulong4 __New()
	{
		return new NOT_Ulong4();
	}
}

/// <summary>
/// Generic comparison wrapper. Its two inputs are object outputs of type T rather than value
/// outputs, and its result is a bool shown as "≥".
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.GreaterOrEqual")]
public class ObjectGreaterOrEqual<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override Type NodeType => typeof(ExecutionOperators.ObjectGreaterOrEqual<T>);

	// Forwards the runtime node's own check for the same T, so the wrapper and the runtime node
	// accept exactly the same type arguments.
	public static bool IsValidGenericType => ExecutionOperators.ObjectGreaterOrEqual<T>.IsValidGenericType;

	public ExecutionOperators.ObjectGreaterOrEqual<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.ObjectGreaterOrEqual<T> res = new ExecutionOperators.ObjectGreaterOrEqual<T>();
		TypedNodeInstance = res;
		return res as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.ObjectGreaterOrEqual<T> typed = node as ExecutionOperators.ObjectGreaterOrEqual<T>;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.ObjectGreaterOrEqual<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Two inputs follow the base class's. For example, a remaining index of 1 returns B, and a
	// remaining index of 5 leaves as 3 with null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<T>>();
		B = new SyncRef<INodeObjectOutput<T>>();
	}

	// A and B sit at 3 and 4, in the order they are declared and created in InitializeSyncMembers.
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

	public static ObjectGreaterOrEqual<T> __New()
	{
		return new ObjectGreaterOrEqual<T>();
	}
}

/// <summary>
/// Same two-input object layout as ObjectGreaterOrEqual, wrapping the runtime greater-than node for
/// T, with a bool result shown as "&gt;".
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.GreaterThan")]
public class ObjectGreaterThan<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override Type NodeType => typeof(ExecutionOperators.ObjectGreaterThan<T>);

	// Mirrors the runtime node's static validity check for this T.
	public static bool IsValidGenericType => ExecutionOperators.ObjectGreaterThan<T>.IsValidGenericType;

	public ExecutionOperators.ObjectGreaterThan<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.ObjectGreaterThan<T> res = new ExecutionOperators.ObjectGreaterThan<T>();
		TypedNodeInstance = res;
		return res as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.ObjectGreaterThan<T> typed = node as ExecutionOperators.ObjectGreaterThan<T>;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.ObjectGreaterThan<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Leftover index 0 gives A and 1 gives B. Past those, two is subtracted before null is
	// returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	// The single-character name is the label shown for this node.
	public override string NodeName => ">";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<T>>();
		B = new SyncRef<INodeObjectOutput<T>>();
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

	public static ObjectGreaterThan<T> __New()
	{
		return new ObjectGreaterThan<T>();
	}
}

/// <summary>
/// Wraps the runtime less-or-equal node for T. It has two object inputs and a bool result shown as
/// "≤".
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.LessOrEqual")]
public class ObjectLessOrEqual<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override Type NodeType => typeof(ExecutionOperators.ObjectLessOrEqual<T>);

	public static bool IsValidGenericType => ExecutionOperators.ObjectLessOrEqual<T>.IsValidGenericType;

	public ExecutionOperators.ObjectLessOrEqual<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.ObjectLessOrEqual<T> res = new ExecutionOperators.ObjectLessOrEqual<T>();
		TypedNodeInstance = res;
		return res as N;
	}

	// Accepts only a runtime ObjectLessOrEqual of the same T. A node with a different type
	// argument fails the cast and throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.ObjectLessOrEqual<T> typed = node as ExecutionOperators.ObjectLessOrEqual<T>;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.ObjectLessOrEqual<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Input order matters: A is the left operand slot at index 0 and B is at index 1, after any
	// inputs the base class claims.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≤";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<T>>();
		B = new SyncRef<INodeObjectOutput<T>>();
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

	public static ObjectLessOrEqual<T> __New()
	{
		return new ObjectLessOrEqual<T>();
	}
}

/// <summary>
/// Wraps the runtime less-than node for T. It has two object inputs and a bool result shown as
/// "&lt;".
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.LessThan")]
public class ObjectLessThan<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override Type NodeType => typeof(ExecutionOperators.ObjectLessThan<T>);

	public static bool IsValidGenericType => ExecutionOperators.ObjectLessThan<T>.IsValidGenericType;

	public ExecutionOperators.ObjectLessThan<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.ObjectLessThan<T> res = new ExecutionOperators.ObjectLessThan<T>();
		TypedNodeInstance = res;
		return res as N;
	}

	// Replaces any stored runtime node without checking, unlike Instantiate, which refuses while
	// one is held.
	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.ObjectLessThan<T> typed = node as ExecutionOperators.ObjectLessThan<T>;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.ObjectLessThan<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<T>>();
		B = new SyncRef<INodeObjectOutput<T>>();
	}

	// Serialized layout is fixed: three inherited members, then A at 3 and B at 4.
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

	public static ObjectLessThan<T> __New()
	{
		return new ObjectLessThan<T>();
	}
}

/// <summary>
/// Wraps the runtime OR node over plain bool. Its two bool value inputs produce one bool result.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.OR")]
public class OR_Bool : ValueFunctionNode<ExecutionContext, bool>
{
	// Value outputs are used here rather than object outputs, since bool is a value type.
	public SyncRef<INodeValueOutput<bool>> A;

	public SyncRef<INodeValueOutput<bool>> B;

	public override Type NodeType => typeof(ExecutionOperators.OR_Bool);

	public ExecutionOperators.OR_Bool TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.OR_Bool res = new ExecutionOperators.OR_Bool();
		TypedNodeInstance = res;
		return res as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.OR_Bool typed = node as ExecutionOperators.OR_Bool;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.OR_Bool));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Maps leftover index 0 to A and 1 to B. Any other leftover index is reduced by two and yields
	// null, so the caller can continue to the next level.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "OR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool>>();
		B = new SyncRef<INodeValueOutput<bool>>();
	}

	// A and B appear at 3 and 4. Keeping these positions stable keeps the member order of saved
	// nodes stable.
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

	public static OR_Bool __New()
	{
		return new OR_Bool();
	}
}

/// <summary>
/// Wraps the runtime OR node over bool2. Both inputs and the result are bool2, and it shares the
/// "OR" grouping and name with OR_Bool.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.OR")]
public class OR_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<bool2>> A;

	public SyncRef<INodeValueOutput<bool2>> B;

	public override Type NodeType => typeof(ExecutionOperators.OR_Bool2);

	public ExecutionOperators.OR_Bool2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		ExecutionOperators.OR_Bool2 res = new ExecutionOperators.OR_Bool2();
		TypedNodeInstance = res;
		return res as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		ExecutionOperators.OR_Bool2 typed = node as ExecutionOperators.OR_Bool2;
		if (typed != null)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(ExecutionOperators.OR_Bool2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs added on top of the base count, matching the two cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "OR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool2>>();
		B = new SyncRef<INodeValueOutput<bool2>>();
	}

	// Same index layout as OR_Bool, with bool2 links at 3 and 4.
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

	// Static factory that only calls the parameterless constructor, like the other __New methods
	// above.
	public static OR_Bool2 __New()
	{
		return new OR_Bool2();
	}
}
