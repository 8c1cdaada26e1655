/*
 * Nine node classes, one for each of float, int and long vectors with two, three or four
 * components, each expose one synced reference A to another node's output of that vector type and
 * declare a float result through ValueFunctionNode. Each class holds at most one runtime node of
 * the same-named type in the ProtoFlux.Runtimes.Execution.Nodes.Operators namespace. That node is
 * either created by Instantiate or adopted by AssociateInstanceInternal, and is dropped by
 * ClearInstance. Input lookup and sync-member lookup both place A after the members the base class
 * already numbers. The classes differ only in the vector type of A and the runtime type they pair
 * with.
 */
using System;
using System.Runtime.InteropServices;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Pairs a float2 input with a float result; the same shape repeats for the other eight vector
/// types, so a change made here has to be repeated in every class to keep them in step.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Float2 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the node output that supplies the vector; it is null until
	// InitializeSyncMembers runs, and it is the only input this class adds to the inherited ones.
	public SyncRef<INodeValueOutput<global::Elements.Core.float2>> A;

	// Names the runtime node type this class stands for, which is the same-named class in the
	// ProtoFlux.Runtimes.Execution.Nodes.Operators namespace, not this one.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2);

	// The single runtime instance held by this node; only Instantiate, AssociateInstanceInternal
	// and ClearInstance set it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2 TypedNodeInstance { get; private set; }

	// Returns the typed instance through the untyped interface, so it is null whenever
	// TypedNodeInstance is null.
	public override INode NodeInstance => TypedNodeInstance;

	// Creates and records a fresh runtime node, and refuses a second call until ClearInstance has
	// reset the field.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2();
		TypedNodeInstance = typedNodeInstance;
		// The instance is stored before the cast. If N is not a type the runtime node converts to,
		// the as cast gives the caller null while this node still holds the new instance.
		return typedNodeInstance as N;
	}

	// Adopts an existing runtime node instead of creating one; unlike Instantiate it does not
	// check for an instance already held and simply replaces it.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other type, or null, fails the type pattern and ends here, leaving the
		// held instance unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float2)}");
	}

	// Dropping the reference is what lets Instantiate succeed again on this node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one slot for A; this count has to match the single extra slot handled in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base class resolves its slots first, and index is passed by reference so each level can
	// subtract the slots it owns before the next level looks.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 here means the first slot after the inherited ones. With 0 left over, A is
		// returned. With 1 left over, the index drops to 0 and null is returned, so a further
		// override can treat that value as its own slot 0.
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	// Returns a non-null value, so the inherited default does not apply to this node.
	public override bool? OverrideOverviewMode => true;

	// Display label with superscript markup; every class here returns the same text, so the label
	// does not tell the vector types apart.
	public override string NodeName => "|V|<sup>2</sup>";

	// Base members are created first, then A; before this runs A is null, and GetSyncMember(3)
	// would return null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
	}

	// Maps positions to sync members: the three inherited members in slots 0 to 2, A in slot 3,
	// and any other index throws. A new member needs both a case here and its creation in
	// InitializeSyncMembers.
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

	// Parameterless static factory; the node it returns has no runtime instance until Instantiate
	// or AssociateInstanceInternal is called.
	public static SqrMagnitude_Float2 __New()
	{
		return new SqrMagnitude_Float2();
	}
}
/// <summary>
/// Same structure as the float2 node, with a three-component float input and a float result.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Float3 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the float3 output that feeds this node; it is the only slot added after the
	// inherited inputs.
	public SyncRef<INodeValueOutput<global::Elements.Core.float3>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3();
		TypedNodeInstance = typedNodeInstance;
		// The field is already set here, so a failed cast to N still leaves this node holding the
		// instance, and a later Instantiate will throw.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
	}

	// Slot 3 is A and slots 0 to 2 are inherited, the same layout as every other class here; an
	// index outside 0 to 3 throws ArgumentOutOfRangeException.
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

	public static SqrMagnitude_Float3 __New()
	{
		return new SqrMagnitude_Float3();
	}
}
/// <summary>
/// Same structure again, for a four-component float input.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Float4 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the float4 output that supplies the vector.
	public SyncRef<INodeValueOutput<global::Elements.Core.float4>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only a runtime node of the matching float4 type and replaces any instance already
	// held, without the already-instantiated check that Instantiate performs.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Float4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base class consumes its own slots from index first. A non-null result from it is
	// returned as is, and only the leftover index is compared with this class's single slot.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.float4>>();
	}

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

	public static SqrMagnitude_Float4 __New()
	{
		return new SqrMagnitude_Float4();
	}
}
/// <summary>
/// Takes a two-component int vector, but the declared result type is still Single, so downstream
/// nodes receive a float rather than an integer.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Int2 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the int2 output; like the other A fields it is created in
	// InitializeSyncMembers, not in a constructor.
	public SyncRef<INodeValueOutput<global::Elements.Core.int2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int2)}");
	}

	// After this, NodeInstance also reads null, and Instantiate may create a new runtime node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.int2>>();
	}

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

	// Static factory for a new node with no runtime instance attached.
	public static SqrMagnitude_Int2 __New()
	{
		return new SqrMagnitude_Int2();
	}
}
/// <summary>
/// Three-component int input with a float result; the lifecycle matches the other classes.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Int3 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the int3 output that feeds the node.
	public SyncRef<INodeValueOutput<global::Elements.Core.int3>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws InvalidOperationException and leaves
	// the existing instance in place.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int3)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	// The base call has to come first so the inherited members exist before A is added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.int3>>();
	}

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

	public static SqrMagnitude_Int3 __New()
	{
		return new SqrMagnitude_Int3();
	}
}
/// <summary>
/// Four-component int input with a float result.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Int4 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the int4 output that supplies the vector.
	public SyncRef<INodeValueOutput<global::Elements.Core.int4>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Int4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the inherited count; for example, if the base reports two inputs, this node
	// reports three, and A answers the third slot.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.int4>>();
	}

	// The positions here follow the order of the inherited members and then A. Reordering the
	// cases changes which member each index returns.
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

	public static SqrMagnitude_Int4 __New()
	{
		return new SqrMagnitude_Int4();
	}
}
/// <summary>
/// Takes a two-component long vector and, like the int variants, still declares a float result.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Long2 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the long2 output; it is null until InitializeSyncMembers has run.
	public SyncRef<INodeValueOutput<global::Elements.Core.long2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Pattern-matches the given node against the long2 runtime type; a match is stored and returns
	// at once.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the one input slot that GetInputInternal answers with A.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.long2>>();
	}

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

	public static SqrMagnitude_Long2 __New()
	{
		return new SqrMagnitude_Long2();
	}
}
/// <summary>
/// Three-component long input with a float result.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Long3 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the long3 output that feeds the node.
	public SyncRef<INodeValueOutput<global::Elements.Core.long3>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long3)}");
	}

	// Clears only the runtime reference; A and the other sync members are untouched.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.long3>>();
	}

	// Same four-slot layout as the other classes: three inherited members, then A, and a throw for
	// anything else.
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

	public static SqrMagnitude_Long3 __New()
	{
		return new SqrMagnitude_Long3();
	}
}
/// <summary>
/// Four-component long input with a float result, the last of the nine variants.
/// </summary>
[Grouping("Core.Operators.SqrMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class SqrMagnitude_Long4 : ValueFunctionNode<ExecutionContext, global::System.Single>
{
	// Reference to the long4 output that supplies the vector.
	public SyncRef<INodeValueOutput<global::Elements.Core.long4>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for a null node or any node that is not the long4 runtime type; the held
		// instance is left as it was.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.SqrMagnitude_Long4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "|V|<sup>2</sup>";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<global::Elements.Core.long4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 returns A; indices 0 to 2 return the inherited members, and every other index
		// throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Parameterless factory returning a node whose A is created by InitializeSyncMembers and whose
	// runtime instance comes later.
	public static SqrMagnitude_Long4 __New()
	{
		return new SqrMagnitude_Long4();
	}
}
