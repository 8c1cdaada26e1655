/*
 * Wraps four variants of a runtime Get Matrix Element node as engine components, for double2x2,
 * double3x3, double4x4 and float2x2 matrices. Each produces a scalar of the matrix's element type.
 * Every wrapper takes a matrix input plus int Row and Column inputs, all held as synchronized
 * references to upstream outputs. A wrapper is bound to one runtime node of the same class name,
 * created by Instantiate or adopted by AssociateInstanceInternal, and unbound by ClearInstance.
 * Inputs come after the base class's in GetInputInternal's shared ref index, and appear as sync
 * members 3 to 5 after persistent, updateOrder and EnabledField.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

using System;
using Elements.Core;

/// <summary>
/// Filed one level deeper than the Mask nodes, under a Matrix subcategory, and all four classes
/// here share the MatrixElement grouping key. The output type is double, the element type of
/// double2x2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
[Grouping("Core.Operators.MatrixElement")]
public class MatrixElement_Double2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	/// <summary>
	/// Row and Column are plain int inputs, and this wrapper does no range check on them.
	/// </summary>
	public SyncRef<INodeValueOutput<double2x2>> Matrix;
	public SyncRef<INodeValueOutput<int>> Row;
	public SyncRef<INodeValueOutput<int>> Column;

	/// <summary>
	/// Stays null until bound; only this class can assign it.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double2x2 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double2x2);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	/// <summary>
	/// Throws if a node is already bound, so rebinding needs ClearInstance first. The cast to N
	/// yields null for an incompatible N, even though the node is kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double2x2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// The type check runs before the assignment, so passing the wrong node type leaves the
	/// previous binding as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double2x2 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double2x2));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds exactly the three inputs that the switch in GetInputInternal returns.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;

	/// <summary>
	/// Suppose the base returns null. An index of 1 then returns Row, while an index of 3 hits the
	/// default branch, returns null and leaves the index at 0.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.Matrix;
			case 1: return this.Row;
			case 2: return this.Column;
			default:
				index -= 3; return null;
		}
	}

	/// <summary>
	/// This node name is shared by every matrix size, unlike the class name.
	/// </summary>
	public override string NodeName => "Get Matrix Element";

	/// <summary>
	/// The creation order matches sync member indices 3, 4 and 5.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Matrix = new SyncRef<INodeValueOutput<double2x2>>();
		this.Row = new SyncRef<INodeValueOutput<int>>();
		this.Column = new SyncRef<INodeValueOutput<int>>();
	}

	/// <summary>
	/// Unlike GetInputInternal, an out-of-range index here throws ArgumentOutOfRangeException
	/// instead of returning null.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Matrix,
		4 => this.Row,
		5 => this.Column,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a wrapper whose TypedNodeInstance is still null.
	/// </summary>
	public static MatrixElement_Double2x2 __New()
	{
		return new MatrixElement_Double2x2();
	}
}

/// <summary>
/// Identical to the 2x2 wrapper apart from the double3x3 matrix type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
[Grouping("Core.Operators.MatrixElement")]
public class MatrixElement_Double3x3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double3x3>> Matrix;
	public SyncRef<INodeValueOutput<int>> Row;
	public SyncRef<INodeValueOutput<int>> Column;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double3x3 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double3x3);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double3x3();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double3x3 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double3x3));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.Matrix;
			case 1: return this.Row;
			case 2: return this.Column;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Get Matrix Element";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Matrix = new SyncRef<INodeValueOutput<double3x3>>();
		this.Row = new SyncRef<INodeValueOutput<int>>();
		this.Column = new SyncRef<INodeValueOutput<int>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Matrix,
		4 => this.Row,
		5 => this.Column,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static MatrixElement_Double3x3 __New()
	{
		return new MatrixElement_Double3x3();
	}
}

/// <summary>
/// Same pattern for double4x4 matrices, with Row and Column still int inputs.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
[Grouping("Core.Operators.MatrixElement")]
public class MatrixElement_Double4x4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double4x4>> Matrix;
	public SyncRef<INodeValueOutput<int>> Row;
	public SyncRef<INodeValueOutput<int>> Column;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double4x4 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double4x4);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double4x4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double4x4 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Double4x4));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.Matrix;
			case 1: return this.Row;
			case 2: return this.Column;
			default:
				index -= 3; return null;
		}
	}

	public override string NodeName => "Get Matrix Element";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Matrix = new SyncRef<INodeValueOutput<double4x4>>();
		this.Row = new SyncRef<INodeValueOutput<int>>();
		this.Column = new SyncRef<INodeValueOutput<int>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Matrix,
		4 => this.Row,
		5 => this.Column,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static MatrixElement_Double4x4 __New()
	{
		return new MatrixElement_Double4x4();
	}
}

/// <summary>
/// Same pattern with float elements: the output type is float and the matrix is float2x2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix")]
[Grouping("Core.Operators.MatrixElement")]
public class MatrixElement_Float2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float2x2>> Matrix;
	public SyncRef<INodeValueOutput<int>> Row;
	public SyncRef<INodeValueOutput<int>> Column;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float2x2 TypedNodeInstance { get; private set; }
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float2x2);
	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float2x2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is not global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float2x2 instance)
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.MatrixElement_Float2x2));
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
			return __base;
		switch (index)
		{
			case 0: return this.Matrix;
			case 1: return this.Row;
			case 2: return this.Column;
			default:
				index -= 3; return null;
		}
	}

	/// <summary>
	/// Uses the same node name as the double variants, so only the value types tell them apart.
	/// </summary>
	public override string NodeName => "Get Matrix Element";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Matrix = new SyncRef<INodeValueOutput<float2x2>>();
		this.Row = new SyncRef<INodeValueOutput<int>>();
		this.Column = new SyncRef<INodeValueOutput<int>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Matrix,
		4 => this.Row,
		5 => this.Column,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns the unbound float2x2 wrapper.
	/// </summary>
	public static MatrixElement_Float2x2 __New()
	{
		return new MatrixElement_Float2x2();
	}
}
