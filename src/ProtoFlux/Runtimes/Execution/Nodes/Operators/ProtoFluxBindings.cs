/*
 * Defines eight binding components, each fronting one runtime division node in
 * ProtoFlux.Runtimes.Execution.Nodes.Operators that combines a vector with a scalar over long or
 * uint elements. Each binding keeps two synchronized references, A and B, which point at the value
 * outputs of other nodes and supply its operands. It exposes those references both as node inputs
 * and as sync members. A binding holds at most one runtime instance at a time: Instantiate creates
 * one, AssociateInstanceInternal adopts one of the matching runtime type, and ClearInstance drops
 * it so another can be made. InitializeSyncMembers must run before A or B are read, because the
 * references are created there.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Binding whose operand A is a long4 vector and operand B a single long, producing a long4; the
/// Grouping attribute files it with the other Core.Operators.Div variants below.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Long4_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long4>
{
	// Reference to another node's long4 output; the field is null until InitializeSyncMembers
	// creates it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long4>> A;

	// Scalar operand referencing a long output, unlike A, which is a four-component vector.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>> B;

	// Runtime type this binding stands for; it must stay the same class that Instantiate
	// constructs and AssociateInstanceInternal accepts, or the three would disagree.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long);

	// The single runtime node this binding drives, or null when none has been created or attached;
	// only members of this class can assign it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long TypedNodeInstance { get; private set; }

	// Untyped view of the same instance for callers that handle any node; it is null whenever
	// TypedNodeInstance is.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node and records it, refusing a second creation while one is held, so
	// ClearInstance must come first to replace it. The final cast uses as, which yields null
	// rather than throwing when N is not a type the node converts to, yet the instance is stored
	// either way.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Adopts a runtime node built elsewhere; the pattern test accepts the paired runtime type or a
	// type derived from it, and anything else throws ArgumentException while leaving the held
	// instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long4_Long)?.ToString());
	}

	// Only forgets the reference and does not dispose or alter the node itself; afterwards
	// Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds this class's two inputs to whatever the base declares; the count must agree with the
	// two cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolves an input slot in two stages: the base is asked first, and only when it returns null
	// is index read as counting from A.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 gives A and index 1 gives B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// An index past B is reduced by the two inputs owned here before null is returned, so
			// the caller learns how far beyond these inputs it points; for example, an index of 5
			// arriving at this switch leaves as 3.
			index -= 2;
			return null;
		}
	}

	// Returns a definite true instead of null, so overview mode is always on for this node.
	public override bool? OverrideOverviewMode => true;

	// Every class here returns this same division sign, so only the operand types tell the
	// variants apart.
	public override string NodeName => "÷";

	// Base sync members are initialized first, then a new empty reference is created for each
	// operand.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long4>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>>();
	}

	// Maps a fixed sync-member index to its member: the inherited persistent, updateOrder and
	// EnabledField take 0 to 2, and A and B follow at 3 and 4. Any other index throws
	// ArgumentOutOfRangeException, and reordering these entries shifts every index after the
	// change.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory using the parameterless constructor; it does not call Instantiate, so the
	// returned binding holds no runtime node yet.
	public static Div_Long4_Long __New()
	{
		return new Div_Long4_Long();
	}
}

/// <summary>
/// Reverses the operand shapes of the class above: A is a single long and B a long2 vector, and the
/// result is long2.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Long_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long2>
{
	// Scalar operand; here it is the first input, ahead of the vector.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>> A;

	// Two-component vector operand, which also fixes the output width at long2.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long2>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance in between throws InvalidOperationException and leaves
	// the first instance in place.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Fails with ArgumentException for any runtime node that is not a Div_Long_Long2 runtime type
	// or derived from it.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// If the base contributes no inputs, index 1 returns B, while index 2 reaches the default
	// branch and comes back as 0 with null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long2>>();
	}

	// Slot 3 is the long reference and slot 4 the long2 reference, the same A-then-B order that
	// GetInputInternal uses.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Long_Long2 __New()
	{
		return new Div_Long_Long2();
	}
}

/// <summary>
/// Scalar long A paired with a long3 vector B, giving a long3 output.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Long_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long3>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>> A;

	// Three-component vector operand; its width sets the long3 result type in the base class
	// argument.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long3>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Instantiation succeeds only while TypedNodeInstance is null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two is added because exactly A and B are exposed as inputs.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long3>>();
	}

	// Out-of-range indices, including negative ones, throw instead of returning null.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh binding that still needs its sync members initialized before A or B can be
	// used.
	public static Div_Long_Long3 __New()
	{
		return new Div_Long_Long3();
	}
}

/// <summary>
/// Scalar-by-vector counterpart of Div_Long4_Long: A is the long and B the long4, and both classes
/// produce long4.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Long_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>> A;

	// Vector operand; it sits second here, which is the only input difference from Div_Long4_Long.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long4>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Because Div_Long4_Long also outputs long4, the output type alone cannot tell the two apart,
	// so this test checks the runtime class itself.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long_Long4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// The base gets first claim on every index, so the operands always follow any inputs the base
	// declares.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	// Both references start empty, and whatever they are later set to reaches the node only
	// through these fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<long>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.long4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Long_Long4 __New()
	{
		return new Div_Long_Long4();
	}
}

/// <summary>
/// First of the unsigned bindings: A is a uint2 vector, B a single uint, and the result is uint2.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Uint2_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint2>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint2>> A;

	// Unsigned scalar operand referencing a uint output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only the Div_Uint2_Uint runtime type or a type derived from it; a long-based node of
	// the same shape is rejected.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint2_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Two-stage lookup: the base inputs come first, and then 0 and 1 select A and B.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint2>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>>();
	}

	// The member order matches the long variants, so the indices 3 and 4 mean the same thing
	// across every class here.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Uint2_Uint __New()
	{
		return new Div_Uint2_Uint();
	}
}

/// <summary>
/// A uint3 vector A with a uint scalar B, producing uint3.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Uint3_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint3>
{
	// Three-component unsigned vector operand that sets the uint3 output width.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Stores the new node before returning it, so a failed cast to N still leaves the binding
	// instantiated.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint3_Uint)?.ToString());
	}

	// After this call NodeInstance also reads null, since it forwards TypedNodeInstance.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	// The base runs first so the inherited members exist before these two references are added.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint3>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Uint3_Uint __New()
	{
		return new Div_Uint3_Uint();
	}
}

/// <summary>
/// A uint4 vector A with a uint scalar B, producing uint4.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Uint4_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint4>
{
	// Four-component unsigned vector operand.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint4_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Indices beyond B are shifted down by two and reported as null for the caller to continue
	// from.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint4>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>>();
	}

	// Indices 0 to 2 belong to the inherited members; only 3 and 4 are specific to this class.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Creates the binding without creating or attaching a runtime node.
	public static Div_Uint4_Uint __New()
	{
		return new Div_Uint4_Uint();
	}
}

/// <summary>
/// Scalar-first unsigned variant: A is a single uint and B a uint2 vector, giving uint2.
/// </summary>
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Uint_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.uint2>
{
	// Scalar uint operand, placed before the vector as in the long-based scalar-first bindings.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>> A;

	// Two-component unsigned vector operand that fixes the uint2 result.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint2>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a runtime node is already held, whether it came from
	// Instantiate or from AssociateInstanceInternal.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Uint_Uint2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Index 0 maps to the scalar A and 1 to the vector B once the base has declined the index.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "÷";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<uint>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.uint2>>();
	}

	// A sits at 3 and B at 4, so code that enumerates sync members sees the scalar before the
	// vector.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Produces a new scalar-first unsigned binding; TypedNodeInstance stays null until Instantiate
	// or AssociateInstanceInternal runs.
	public static Div_Uint_Uint2 __New()
	{
		return new Div_Uint_Uint2();
	}
}
