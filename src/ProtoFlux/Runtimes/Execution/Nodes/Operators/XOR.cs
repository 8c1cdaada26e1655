/*
 * Each class here is a wrapper deriving from ValueFunctionNode<ExecutionContext, T> that is paired
 * with the runtime node class of the same name in the global
 * ProtoFlux.Runtimes.Execution.Nodes.Operators namespace. A wrapper holds one typed reference to
 * that runtime node, which it gets either by creating one in Instantiate or by binding an existing
 * one in AssociateInstanceInternal, and loses in ClearInstance. Its inputs are sync members: two
 * single references, A and B, or one reference list, Operands. Callers reach these by index
 * through the input lookup methods after the base class has had its turn, and through
 * GetSyncMember after the three base members. Instantiate throws while an instance is held, so
 * ClearInstance must run before a wrapper can create another.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System.Runtime.CompilerServices;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// These two attributes are the only metadata on each class; the six two-input classes share the
/// grouping "Core.Operators.XOR", and the two list-based classes use "Core.Operators.MultiXOR".
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Int3 : ValueFunctionNode<ExecutionContext, int3>
{
	/// <summary>
	/// The value stays null until Instantiate or AssociateInstanceInternal sets it, and
	/// ClearInstance resets it; because the setter is private, only these methods change it.
	/// NodeInstance hands out the same reference as an INode, so it is null whenever no runtime
	/// node is bound.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A holds a reference to another node's int3 output; it is the first of this class's own
	/// inputs in GetInputInternal and sync member index 3 in GetSyncMember.
	/// </summary>
	public SyncRef<INodeValueOutput<int3>> A;

	public SyncRef<INodeValueOutput<int3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3);
	/// <summary>
	/// Creation refuses to replace a held instance and throws instead. The new node is stored
	/// before the cast, and `as N` yields null when N is not compatible with the runtime type, so
	/// the caller can get null back while the field is already set and a second call still throws.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Unlike Instantiate, binding replaces any held instance without a check. On a mismatched type
	/// the ArgumentException is thrown before assignment, so the previous reference is kept.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int3)}");
	}

	/// <summary>
	/// Clearing only drops the reference, which is what lets Instantiate succeed again afterwards.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The two added inputs are A and B, on top of whatever the base class exposes.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// The base class gets the first chance at the index; only when it returns null does the switch
	/// read index as 0 for A and 1 for B. Any other value takes 2 off and returns null, so a caller
	/// looking further sees the index shifted past these two inputs, for example 5 comes back as 3.
	/// </summary>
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
	/// <summary>
	/// The six two-input classes override this with true; the two list-based classes below do not
	/// override it.
	/// </summary>
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "XOR";
	/// <summary>
	/// A and B are null until this runs after the base initialisation, so GetSyncMember(3) or
	/// GetSyncMember(4) returns null before it.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int3>>();
		B = new SyncRef<INodeValueOutput<int3>>();
	}

	/// <summary>
	/// Indices 0 to 2 map to the base members and 3 and 4 to A and B; any other index throws
	/// ArgumentOutOfRangeException, so moving a case changes which member every index caller
	/// reaches.
	/// </summary>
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

	/// <summary>
	/// Parameterless static factory that returns a fresh wrapper of this type.
	/// </summary>
	public static XOR_Int3 __New()
	{
		return new XOR_Int3();
	}
}
/// <summary>
/// Same layout as XOR_Int3, with every value typed as int4 and paired with the int4 runtime node.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Int4 : ValueFunctionNode<ExecutionContext, int4>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<int4>> A;

	public SyncRef<INodeValueOutput<int4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4);
	/// <summary>
	/// If N is not compatible, the result is null while TypedNodeInstance is still set, so
	/// ClearInstance is needed before another attempt.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match both checks the runtime type and captures the typed reference in one
		// step.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Int4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Example: with index 1 after the base returns null, B is returned; with index 4, null is
	/// returned and index becomes 2.
	/// </summary>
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

	public override string NodeName => "XOR";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int4>>();
		B = new SyncRef<INodeValueOutput<int4>>();
	}

	/// <summary>
	/// Five members in fixed order, with A at 3 and B at 4, the same numbering as the other
	/// two-input classes.
	/// </summary>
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

	public static XOR_Int4 __New()
	{
		return new XOR_Int4();
	}
}
/// <summary>
/// The same wrapper shape for scalar long values, paired with the long runtime node.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Long : ValueFunctionNode<ExecutionContext, long>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A and B are both typed by the node's long output interface, so only long outputs fit these
	/// references.
	/// </summary>
	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<long>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long);
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Here too a wrong node type leaves the current binding in place and throws.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// The default case keeps the index cursor consistent for callers that move on past these two
	/// inputs.
	/// </summary>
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

	public override string NodeName => "XOR";
	/// <summary>
	/// Each call builds new SyncRef objects for A and B, replacing whatever the fields held.
	/// </summary>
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

	public static XOR_Long __New()
	{
		return new XOR_Long();
	}
}
/// <summary>
/// Two-component long wrapper; members, indices and lookups match the classes above.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<long2>> A;

	public SyncRef<INodeValueOutput<long2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2);
	/// <summary>
	/// Same single-instance rule: a held instance makes creation throw.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Counts A and B as the two inputs above the base count, matching the two cases in
	/// GetInputInternal.
	/// </summary>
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

	public override string NodeName => "XOR";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long2>>();
		B = new SyncRef<INodeValueOutput<long2>>();
	}

	/// <summary>
	/// Out-of-range indices such as 5 or -1 throw instead of returning null.
	/// </summary>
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

	public static XOR_Long2 __New()
	{
		return new XOR_Long2();
	}
}
/// <summary>
/// Three-component long wrapper with the same layout as the other two-input classes.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<long3>> A;

	public SyncRef<INodeValueOutput<long3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3);
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// Binding an existing runtime node here skips the null check that Instantiate makes.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long3)}");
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

	public override string NodeName => "XOR";
	/// <summary>
	/// The base members are initialised first, then A and B, the same order GetSyncMember uses.
	/// </summary>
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

	public static XOR_Long3 __New()
	{
		return new XOR_Long3();
	}
}
/// <summary>
/// Four-component long wrapper, the last of the six two-input classes.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XOR")]
public class XOR_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<long4>> A;

	public SyncRef<INodeValueOutput<long4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4);
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Long4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Example: index 0 after the base returns null gives A; index 2 gives null and leaves index at
	/// 0 for the next lookup.
	/// </summary>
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

	public override string NodeName => "XOR";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long4>>();
		B = new SyncRef<INodeValueOutput<long4>>();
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

	/// <summary>
	/// Returns a new wrapper; the factory does not call Instantiate.
	/// </summary>
	public static XOR_Long4 __New()
	{
		return new XOR_Long4();
	}
}
/// <summary>
/// List-based variant with bool values: instead of two fixed references, one list holds all
/// operands, so inputs are exposed as an input list and not as single inputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Bool : ValueFunctionNode<ExecutionContext, bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Operands is a list of references to bool outputs; it is the only input list this class adds
	/// and sync member index 3.
	/// </summary>
	public SyncRefList<INodeValueOutput<bool>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool);
	/// <summary>
	/// Creation follows the same single-instance rule as the two-input classes.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Adds exactly one input list, Operands, to the base count; single inputs are left to the base
	/// class.
	/// </summary>
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	/// <summary>
	/// After the base returns null, index 0 means Operands; any other value drops by one and
	/// returns null, for example 2 comes back as 1 for the next lookup.
	/// </summary>
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";
	/// <summary>
	/// Operands is null until this runs, so GetSyncMember(3) returns null before it.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<bool>>();
	}

	/// <summary>
	/// Only four members here, so index 4 throws where the two-input classes would return B.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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

	public static XOR_Multi_Bool __New()
	{
		return new XOR_Multi_Bool();
	}
}
/// <summary>
/// Same list-based layout as XOR_Multi_Bool, with operands typed as bool2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2 TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Each list entry references a bool2 output; the list length is not fixed by this class.
	/// </summary>
	public SyncRefList<INodeValueOutput<bool2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2);
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2 nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2();
		TypedNodeInstance = nodeInstance;
		return nodeInstance as N;
	}

	/// <summary>
	/// A wrong node type throws and keeps the current binding.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Bool2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	/// <summary>
	/// Example: index 0 after the base returns null gives Operands; index 1 gives null and becomes
	/// 0.
	/// </summary>
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<bool2>>();
	}

	/// <summary>
	/// Same four-member order as XOR_Multi_Bool, with Operands at 3.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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

	/// <summary>
	/// Parameterless static factory for this wrapper type.
	/// </summary>
	public static XOR_Multi_Bool2 __New()
	{
		return new XOR_Multi_Bool2();
	}
}
