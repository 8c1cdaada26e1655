/*
 * Defines FrooxEngine components that stand in for ProtoFlux runtime operator nodes: two
 * rotate-right nodes for uint and ulong and six shift-left nodes for bool2, bool3, bool4, int,
 * long and uint. Every class follows one pattern. InitializeSyncMembers creates two input
 * references, an operand A and an int amount. Instantiate or AssociateInstanceInternal then binds
 * exactly one matching runtime node in TypedNodeInstance, until ClearInstance drops it. Inputs are
 * looked up by index after whatever inputs the base class owns, and sync members follow a fixed
 * order with the three base members first. No value is computed here; the classes only describe
 * and bind the runtime nodes.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Wraps the runtime RotateRight_Uint node. The uint result type comes from the ValueFunctionNode
/// type argument, and the node takes a uint operand and an int rotation amount.
/// </summary>
[Grouping("Core.Operators.RotateRight")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class RotateRight_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	// Reference to the node output that feeds the uint value to rotate. It is created in
	// InitializeSyncMembers, so it is null before that runs.
	public SyncRef<INodeValueOutput<uint>> A;

	// Reference to the output that supplies the rotation count as an int; it is the second input
	// by index.
	public SyncRef<INodeValueOutput<int>> Rotate;

	// Runtime type reported to the framework. It must match the type that Instantiate creates and
	// that AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint);

	// The single runtime instance bound to this component, or null when none is bound. The setter
	// is private, so only Instantiate, AssociateInstanceInternal and ClearInstance change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the instance
		// that is already bound.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint rotateRight_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint();
		TypedNodeInstance = rotateRight_Uint;
		// If N is not a type the node converts to, as yields null while the new instance stays
		// stored, so a later Instantiate still throws.
		return rotateRight_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds an existing runtime node instead of creating one. Any other node type falls
		// through to the exception and leaves the current binding unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Uint));
	}

	public override void ClearInstance()
	{
		// Only drops the reference. After this, Instantiate or AssociateInstanceInternal may bind
		// a node again.
		TypedNodeInstance = null;
	}

	// Adds A and Rotate to the base count. The 2 must match the two cases and the subtraction in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first. When it returns null, index is read as relative to this
		// class's inputs: with a base that owns no inputs, index 0 gives A and index 1 gives
		// Rotate.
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
			return Rotate;
		default:
			// Out of range for this class. Subtracting the two local inputs lets a caller keep
			// counting past them, so an incoming 3 leaves as 1 with null returned.
			index -= 2;
			return null;
		}
	}

	// Returns a fixed true instead of leaving the nullable setting as null.
	public override bool? OverrideOverviewMode => true;

	// Short label shown as the node's name.
	public override string NodeName => "ROR";

	public RotateRight_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up before the two input references, which matches the order
		// GetSyncMember reports.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 and 4 are the inputs; any other index throws.
		// The order must stay in step with InitializeSyncMembers.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Rotate, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new instance through the parameterless constructor.
	public static RotateRight_Uint __New()
	{
		return new RotateRight_Uint();
	}
}
/// <summary>
/// Same layout as the uint rotate node but over ulong values; the rotation amount stays an int.
/// </summary>
[Grouping("Core.Operators.RotateRight")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class RotateRight_Ulong : ValueFunctionNode<ExecutionContext, ulong>
{
	// The ulong operand; its type, not its position, is what sets this input apart from
	// RotateRight_Uint.
	public SyncRef<INodeValueOutput<ulong>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against binding a second runtime node over the first one.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong rotateRight_Ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong();
		TypedNodeInstance = rotateRight_Ulong;
		return rotateRight_Ulong as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Passing a RotateRight_Uint runtime node here, for example, fails with this exception,
		// because only the ulong variant matches.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Ulong));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two local inputs, A and Rotate, on top of those of the base class.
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
			return Rotate;
		default:
			// Shifts index past this class's two inputs before reporting that none matched.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "ROR";

	public RotateRight_Ulong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Rotate sits at sync index 4, after A at 3.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Rotate, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RotateRight_Ulong __New()
	{
		return new RotateRight_Ulong();
	}
}
/// <summary>
/// Shift-left wrapper whose operand and result are bool2; the shift amount input is a plain int.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	// Operand input carrying a bool2 vector.
	public SyncRef<INodeValueOutput<bool2>> A;

	// Shift amount as a single int, the input at local index 1.
	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown when a runtime node is already bound; ClearInstance must run first.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2 shiftLeft_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2();
		TypedNodeInstance = shiftLeft_Bool;
		return shiftLeft_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects any node that is not the bool2 shift-left runtime type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take priority, so these local indices only apply once the base returns null.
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
			return Shift;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	// The same label is used by every shift-left variant; the class and its value types tell them
	// apart.
	public override string NodeName => "<<";

	public ShiftLeft_Bool2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool2>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Shift takes index 4 here, where the rotate nodes place Rotate.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftLeft_Bool2 __New()
	{
		return new ShiftLeft_Bool2();
	}
}
/// <summary>
/// Shift-left wrapper over bool3 values with an int shift amount.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Bool3 : ValueFunctionNode<ExecutionContext, bool3>
{
	// Operand input carrying a bool3 vector.
	public SyncRef<INodeValueOutput<bool3>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// The new runtime node is stored before it is cast, so the binding exists even if the cast
		// to N yields null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3 shiftLeft_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3();
		TypedNodeInstance = shiftLeft_Bool;
		return shiftLeft_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched node type leaves TypedNodeInstance as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool3));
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
			return Shift;
		default:
			// Not one of A or Shift; the index is reduced by two before null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<<";

	public ShiftLeft_Bool3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool3>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A is at 3 and Shift at 4, after the three base members.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftLeft_Bool3 __New()
	{
		return new ShiftLeft_Bool3();
	}
}
/// <summary>
/// Shift-left wrapper over bool4 values with an int shift amount.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Bool4 : ValueFunctionNode<ExecutionContext, bool4>
{
	// Operand input carrying a bool4 vector.
	public SyncRef<INodeValueOutput<bool4>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// One runtime node per component until ClearInstance is called.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4 shiftLeft_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4();
		TypedNodeInstance = shiftLeft_Bool;
		return shiftLeft_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Bool4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the number of cases that GetInputInternal answers locally.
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
			return Shift;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<<";

	public ShiftLeft_Bool4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Creates the operand reference first and the shift reference second, the same order as
		// their sync indices.
		A = new SyncRef<INodeValueOutput<bool4>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftLeft_Bool4 __New()
	{
		return new ShiftLeft_Bool4();
	}
}
/// <summary>
/// Shift-left wrapper over int values.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Int : ValueFunctionNode<ExecutionContext, int>
{
	// Both inputs are int here, so A and Shift share a type and only their order, 0 for A and 1
	// for Shift, tells them apart.
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int shiftLeft_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int();
		TypedNodeInstance = shiftLeft_Int;
		return shiftLeft_Int as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the int shift-left runtime node.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Int));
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
			return Shift;
		default:
			// For example, local index 2 leaves as 0 with null, so the next class in the chain
			// would see its first input.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<<";

	public ShiftLeft_Int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Any index past 4 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftLeft_Int __New()
	{
		return new ShiftLeft_Int();
	}
}
/// <summary>
/// Shift-left wrapper with a long operand and result; the shift amount stays an int.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Long : ValueFunctionNode<ExecutionContext, long>
{
	// Operand input carrying a long value.
	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long shiftLeft_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long();
		TypedNodeInstance = shiftLeft_Long;
		// The cast through as returns null instead of throwing when N does not fit.
		return shiftLeft_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Long));
	}

	public override void ClearInstance()
	{
		// Releases the runtime node so that a new one can be created or associated.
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
			return Shift;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<<";

	public ShiftLeft_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// A is typed long while Shift keeps the int output type.
		A = new SyncRef<INodeValueOutput<long>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ShiftLeft_Long __New()
	{
		return new ShiftLeft_Long();
	}
}
/// <summary>
/// Shift-left wrapper with a uint operand and result and an int shift amount.
/// </summary>
[Grouping("Core.Operators.ShiftLeft")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class ShiftLeft_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	// Operand input carrying a uint value.
	public SyncRef<INodeValueOutput<uint>> A;

	public SyncRef<INodeValueOutput<int>> Shift;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Prevents replacing an already bound uint shift node.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint shiftLeft_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint();
		TypedNodeInstance = shiftLeft_Uint;
		return shiftLeft_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ShiftLeft_Uint));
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
			return Shift;
		default:
			// Subtracts the two local inputs so that the index a caller gets back stays relative
			// to the inputs still to be searched.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "<<";

	public ShiftLeft_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
		Shift = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The same five-member order as the other classes: persistent, updateOrder, EnabledField,
		// A, Shift.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => Shift, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for a new component with no runtime node bound yet.
	public static ShiftLeft_Uint __New()
	{
		return new ShiftLeft_Uint();
	}
}
