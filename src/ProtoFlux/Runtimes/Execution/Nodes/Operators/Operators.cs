/*
 * Defines eight editor-side wrapper components. Each wrapper pairs with the same-named runtime
 * node class in ProtoFlux.Runtimes.Execution.Nodes.Operators, shows the label "×" and is grouped
 * under Core.Operators.Mul. Each wrapper holds at most one runtime instance in TypedNodeInstance.
 * Instantiate creates that instance, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance releases it. Two SyncRef inputs, A and B, are created in InitializeSyncMembers
 * after the base members. GetInputInternal exposes them as inputs 0 and 1 past the base inputs,
 * and GetSyncMember exposes them as members 3 and 4. The classes differ only in the value types of
 * A, B and the node's output.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Wraps the runtime Mul_Float_ColorX node. Input A reads a float output, B reads a colorX output,
/// and the node's own value type is colorX.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Float_ColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	// Reports the runtime node class this wrapper stands for, so the type is known even before any
	// instance exists.
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX);

	// Holds the single runtime instance bound to this wrapper. It is null until Instantiate or
	// AssociateInstanceInternal runs, and null again after ClearInstance. The private setter means
	// only those three methods change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX TypedNodeInstance { get; private set; }

	// Exposes the same object through the untyped INode interface; it is null whenever
	// TypedNodeInstance is null.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Keeps the one-instance rule: a second call without ClearInstance in between throws
		// rather than replacing the stored instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX();
		// The instance is stored before the cast below, so it stays bound even when the cast to N
		// fails.
		TypedNodeInstance = node;
		// The as cast yields null when the runtime class is not an N. The caller then receives
		// null while TypedNodeInstance still holds the new node, and a further Instantiate call
		// would throw.
		return node as N;
	}

	// Binds an existing runtime node instead of creating one. Unlike Instantiate, it does not
	// check for a previous instance and simply overwrites it.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		// Reached when the node is null or of any other class; TypedNodeInstance keeps its
		// previous value in that case.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_ColorX));
	}

	public override void ClearInstance()
	{
		// Dropping the reference is what lets Instantiate be called again without throwing.
		TypedNodeInstance = null;
	}

	// Reference to another node's float value output, used as the first input. It is null until
	// InitializeSyncMembers assigns it.
	public SyncRef<INodeValueOutput<float>> A;
	public SyncRef<INodeValueOutput<colorX>> B;
	// Adds this class's two inputs to whatever the base class declares; the added 2 must stay in
	// step with the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first with the same ref index. A non-null result means the index
		// fell among the base inputs, and it is passed straight back.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		// After the base call, index 0 addresses A and index 1 addresses B.
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				// Any other index is shifted past this class's two inputs and null is returned, so
				// the caller can go on with the remainder. For example, an index of 3 here leaves
				// 1 and returns null.
				index -= 2;
				return null;
		}
	}

	// Returning true rather than null sets overview mode explicitly for this node.
	public override bool? OverrideOverviewMode => true;
	// Display label. Every class in this file uses the same "×", so only the class and its input
	// types tell them apart.
	public override string NodeName => "×";
	// Static factory that calls the parameterless constructor.
	public static Mul_Float_ColorX __New() => new Mul_Float_ColorX();
	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, then A and B. Until this runs, A and B are null, and
		// GetSyncMember would return null for indices 3 and 4.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float>>();
		B = new SyncRef<INodeValueOutput<colorX>>();
	}

	// Maps a fixed member index to a field. Indices 0 to 2 are the inherited persistent,
	// updateOrder and EnabledField, 3 is A and 4 is B. Inserting a member in the middle would
	// shift every later index.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				// Any index outside 0 to 4, including a negative one, throws.
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Same layout as the colorX wrapper, but bound to the runtime Mul_Float_Float2 node: A is a float
/// output, B is a float2 output, and the result type is float2.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Float_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Each class carries its own guard because TypedNodeInstance is declared per class,
			// typed to its own runtime node, rather than inherited.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2 node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<float>> A;
	public SyncRef<INodeValueOutput<float2>> B;
	// With two declared inputs, the count is the base count plus 2, matching cases 0 and 1 below.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				// For example, an index of 2 left over after the base call becomes 0 here and null
				// is returned.
				index -= 2;
				return null;
		}
	}

	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "×";
	public static Mul_Float_Float2 __New() => new Mul_Float_Float2();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float>>();
		B = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Float_Float3 node: A reads a float, B reads a float3, and the output
/// type is float3.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Float_Float3 : ValueFunctionNode<ExecutionContext, float3>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3 node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		// The message names the expected runtime class, which identifies the mismatch when a wrong
		// node is associated.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<float>> A;
	public SyncRef<INodeValueOutput<float3>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
	public override string NodeName => "×";
	public static Mul_Float_Float3 __New() => new Mul_Float_Float3();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float>>();
		// B's generic argument must agree with the class's value type, which is float3 here.
		B = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Float_Float4 node, with a float input A, a float4 input B and a
/// float4 result.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Float_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4 node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Float_Float4));
	}

	public override void ClearInstance()
	{
		// Clearing leaves A and B untouched; only the runtime binding is dropped.
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<float>> A;
	public SyncRef<INodeValueOutput<float4>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
	public override string NodeName => "×";
	public static Mul_Float_Float4 __New() => new Mul_Float_Float4();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float>>();
		B = new SyncRef<INodeValueOutput<float4>>();
	}

	// Same five-slot layout as the other classes, ending with A at 3 and B at 4.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Int2_Int node. The operand order is reversed from the Float classes:
/// A is the int2 output, B the int output, and the result is int2.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Int2_Int : ValueFunctionNode<ExecutionContext, int2>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int2_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// In this class A carries the vector value; in the Float classes A is the scalar.
	public SyncRef<INodeValueOutput<int2>> A;
	public SyncRef<INodeValueOutput<int>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				// Leaves the index relative to whatever follows these two inputs; for example, 4
				// becomes 2.
				return null;
		}
	}

	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "×";
	public static Mul_Int2_Int __New() => new Mul_Int2_Int();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int2>>();
		B = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Int3_Int node: A is an int3 output, B an int output, and the result
/// is int3.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Int3_Int : ValueFunctionNode<ExecutionContext, int3>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int3_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// A's generic argument follows the value type int3, while B stays a scalar int.
	public SyncRef<INodeValueOutput<int3>> A;
	public SyncRef<INodeValueOutput<int>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
	public override string NodeName => "×";
	public static Mul_Int3_Int __New() => new Mul_Int3_Int();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int3>>();
		B = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Int4_Int node: A is an int4 output, B an int output, and the result
/// is int4.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Int4_Int : ValueFunctionNode<ExecutionContext, int4>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		// Thrown on a null node as well, since the type pattern does not match null.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int4_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeValueOutput<int4>> A;
	public SyncRef<INodeValueOutput<int>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
	public override string NodeName => "×";
	public static Mul_Int4_Int __New() => new Mul_Int4_Int();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int4>>();
		B = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
}
/// <summary>
/// Wrapper for the runtime Mul_Int_Int2 node, with a scalar int in A, an int2 in B and an int2
/// result. It shares its value type with Mul_Int2_Int and differs only in which input holds the
/// vector.
/// </summary>
[Grouping("Core.Operators.Mul")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Mul_Int_Int2 : ValueFunctionNode<ExecutionContext, int2>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2();
		TypedNodeInstance = node;
		// As elsewhere, a mismatched N returns null while the new instance remains stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2 node2)
		{
			TypedNodeInstance = node2;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Mul_Int_Int2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Scalar int input, placed first, unlike Mul_Int2_Int where the int is input B.
	public SyncRef<INodeValueOutput<int>> A;
	public SyncRef<INodeValueOutput<int2>> B;
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
	public override string NodeName => "×";
	public static Mul_Int_Int2 __New() => new Mul_Int_Int2();
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		B = new SyncRef<INodeValueOutput<int2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return A;
			case 4:
				return B;
			default:
				// Indices past 4 throw here too, so the five members are the full set this class
				// reports.
				throw new ArgumentOutOfRangeException();
		}
	}
}
