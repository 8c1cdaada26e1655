/*
 * Defines eight node classes shown as "+". Each pairs one vector input with one scalar input of
 * the same element type, double or float, and is typed as a value function node of the vector
 * type. Each class wraps a runtime node class of the same name from the
 * ProtoFlux.Runtimes.Execution.Nodes.Operators namespace. Instantiate creates that runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it so a new one can be
 * made. Inputs A and B are sync references to other nodes' value outputs, reached by input index
 * through GetInputInternal or by member index through GetSyncMember.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Vector-first form: A carries the double2 operand and B the double scalar, while
/// Add_Double_Double2 further down swaps that order. The Category and Grouping attributes are
/// identical on every class here, so all eight share one category path and one group name.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double2_Double : ValueFunctionNode<ExecutionContext, double2>
{
	// Reference to another node's double2 value output that feeds the vector operand; the field
	// itself is null until InitializeSyncMembers assigns it.
	public SyncRef<INodeValueOutput<double2>> A;

	// Scalar operand, read from a double output; it is input index 1 and sync-member index 4.
	public SyncRef<INodeValueOutput<double>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double);

	// Runtime node bound to this wrapper, or null when none is bound. Only Instantiate,
	// AssociateInstanceInternal and ClearInstance set it, and NodeInstance exposes the same object
	// as an INode.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per binding. A second call without ClearInstance in
	// between throws, so an existing instance is never silently replaced.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double add_Double2_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double();
		TypedNodeInstance = add_Double2_Double;
		// The as cast returns null rather than throwing when N is not a type the runtime node can
		// be treated as. TypedNodeInstance has already been set by then either way.
		return add_Double2_Double as N;
	}

	// Binds an instance created elsewhere instead of making one. Unlike Instantiate, it does not
	// check for an existing binding and simply overwrites it. A null node or a node of another
	// type fails the cast and ends in the ArgumentException below.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double add_Double2_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double;
		if (add_Double2_Double != null)
		{
			TypedNodeInstance = add_Double2_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double2_Double));
	}

	// Drops the binding so that Instantiate may be called again; the A and B references are left
	// untouched.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay in step with GetInputInternal, which serves exactly these two inputs after the
	// base class's own.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// Resolves an input by position. The base class is asked first, with the index passed by
	// reference, and only a null result lets the index be read as local to this class. For
	// example, an index of 1 left after the base call yields B.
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
			// Past both local inputs, the index is reduced by 2 and null is returned, so a caller
			// searching further gets the position relative to whatever comes next; for example, 3
			// becomes 1.
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	// Base members are set up before A and B are created. Until this runs, A and B are null, and
	// GetInputInternal or GetSyncMember would hand back null for them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double2>>();
		B = new SyncRef<INodeValueOutput<double>>();
	}

	// Fixed positions for synchronized members: 0 to 2 are the base members persistent,
	// updateOrder and EnabledField, followed by A at 3 and B at 4. Any other index throws, so
	// adding a member needs a new case here.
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

	// Parameterless factory that returns a fresh wrapper with no runtime node bound; the caller
	// still has to instantiate or associate one.
	public static Add_Double2_Double __New()
	{
		Add_Double2_Double add_Double2_Double = new Add_Double2_Double();
		return add_Double2_Double;
	}
}
/// <summary>
/// Same layout as Add_Double2_Double, but with a double3 operand in A, a double scalar in B, and a
/// double3 value type.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double3_Double : ValueFunctionNode<ExecutionContext, double3>
{
	public SyncRef<INodeValueOutput<double3>> A;

	public SyncRef<INodeValueOutput<double>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException while a runtime Add_Double3_Double is still bound, so call
	// ClearInstance first to rebuild it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double add_Double3_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double();
		TypedNodeInstance = add_Double3_Double;
		return add_Double3_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double add_Double3_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double;
		if (add_Double3_Double != null)
		{
			TypedNodeInstance = add_Double3_Double;
			return;
		}
		// Reached when node is null or of any type other than the runtime Add_Double3_Double;
		// TypedNodeInstance keeps its previous value in that case.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double3_Double));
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double3>>();
		B = new SyncRef<INodeValueOutput<double>>();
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

	public static Add_Double3_Double __New()
	{
		Add_Double3_Double add_Double3_Double = new Add_Double3_Double();
		return add_Double3_Double;
	}
}
/// <summary>
/// Four-component double version: A is a double4 operand and B a double scalar, producing a double4
/// value.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double4_Double : ValueFunctionNode<ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double4>> A;

	public SyncRef<INodeValueOutput<double>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double add_Double4_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double();
		TypedNodeInstance = add_Double4_Double;
		return add_Double4_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double add_Double4_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double;
		if (add_Double4_Double != null)
		{
			TypedNodeInstance = add_Double4_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double4_Double));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The two local inputs sit after the base class's inputs, matching the two cases in
	// GetInputInternal below.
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double4>>();
		B = new SyncRef<INodeValueOutput<double>>();
	}

	// Same member order as the other classes here: three base members, then A at 3 and B at 4.
	// Index 5 or any negative index throws ArgumentOutOfRangeException.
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

	public static Add_Double4_Double __New()
	{
		Add_Double4_Double add_Double4_Double = new Add_Double4_Double();
		return add_Double4_Double;
	}
}
/// <summary>
/// Scalar-first form: A is now the double scalar and B the double2 operand, the reverse of
/// Add_Double2_Double, while the value type stays double2. Input index 0 is therefore the scalar
/// here.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
	public SyncRef<INodeValueOutput<double>> A;

	public SyncRef<INodeValueOutput<double2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2 add_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2();
		TypedNodeInstance = add_Double_Double;
		return add_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2 add_Double_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2;
		if (add_Double_Double != null)
		{
			TypedNodeInstance = add_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double2));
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	// A is created with the scalar type and B with the vector type, matching the field
	// declarations above and the reversed operand order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double>>();
		B = new SyncRef<INodeValueOutput<double2>>();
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

	public static Add_Double_Double2 __New()
	{
		Add_Double_Double2 add_Double_Double = new Add_Double_Double2();
		return add_Double_Double;
	}
}
/// <summary>
/// Scalar-first double3 form: A takes the double scalar, B takes the double3 operand, and the value
/// type is double3.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double_Double3 : ValueFunctionNode<ExecutionContext, double3>
{
	public SyncRef<INodeValueOutput<double>> A;

	public SyncRef<INodeValueOutput<double3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3 add_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3();
		TypedNodeInstance = add_Double_Double;
		return add_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3 add_Double_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3;
		if (add_Double_Double != null)
		{
			TypedNodeInstance = add_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Input 0 returns the scalar A and input 1 the double3 B, but only after the base class has
	// returned null for the index.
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double>>();
		B = new SyncRef<INodeValueOutput<double3>>();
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

	// Factory for an unbound wrapper; TypedNodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static Add_Double_Double3 __New()
	{
		Add_Double_Double3 add_Double_Double = new Add_Double_Double3();
		return add_Double_Double;
	}
}
/// <summary>
/// Scalar-first double4 form: A takes a double, B takes a double4, and the value is a double4.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Double_Double4 : ValueFunctionNode<ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double>> A;

	public SyncRef<INodeValueOutput<double4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4 add_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4();
		TypedNodeInstance = add_Double_Double;
		return add_Double_Double as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4 add_Double_Double = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4;
		if (add_Double_Double != null)
		{
			TypedNodeInstance = add_Double_Double;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Double_Double4));
	}

	// Clearing the binding leaves A and B in place, so a fresh runtime node can be instantiated
	// while the input references stay as they were.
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	// Every class here shows the same "+" name; only the class name and operand types tell them
	// apart.
	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double>>();
		B = new SyncRef<INodeValueOutput<double4>>();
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

	public static Add_Double_Double4 __New()
	{
		Add_Double_Double4 add_Double_Double = new Add_Double_Double4();
		return add_Double_Double;
	}
}
/// <summary>
/// Float counterpart of Add_Double2_Double: A is a float2 operand and B a float scalar, with a
/// float2 value.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Float2_Float : ValueFunctionNode<ExecutionContext, float2>
{
	public SyncRef<INodeValueOutput<float2>> A;

	public SyncRef<INodeValueOutput<float>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Single-use until cleared, like the double versions: the runtime Add_Float2_Float is created
	// here and stored before being returned as N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float add_Float2_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float();
		TypedNodeInstance = add_Float2_Float;
		return add_Float2_Float as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float add_Float2_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float;
		if (add_Float2_Float != null)
		{
			TypedNodeInstance = add_Float2_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float2_Float));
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float2>>();
		B = new SyncRef<INodeValueOutput<float>>();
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

	public static Add_Float2_Float __New()
	{
		Add_Float2_Float add_Float2_Float = new Add_Float2_Float();
		return add_Float2_Float;
	}
}
/// <summary>
/// Float version with a float3 operand in A and a float scalar in B, producing a float3 value.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[Grouping("Core.Operators.Add")]
public class Add_Float3_Float : ValueFunctionNode<ExecutionContext, float3>
{
	public SyncRef<INodeValueOutput<float3>> A;

	public SyncRef<INodeValueOutput<float>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float add_Float3_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float();
		TypedNodeInstance = add_Float3_Float;
		return add_Float3_Float as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float add_Float3_Float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float;
		if (add_Float3_Float != null)
		{
			TypedNodeInstance = add_Float3_Float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Float3_Float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// As in the other classes, the base gets first claim on the index. Only a null result from it
	// lets A or B be returned, or the index be shifted down by 2.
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";

	// Runs base initialization before creating the float3 and float references for A and B.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float3>>();
		B = new SyncRef<INodeValueOutput<float>>();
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

	// Creates an empty Add_Float3_Float wrapper; its runtime node and input references are set up
	// afterwards.
	public static Add_Float3_Float __New()
	{
		Add_Float3_Float add_Float3_Float = new Add_Float3_Float();
		return add_Float3_Float;
	}
}
