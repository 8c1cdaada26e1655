/*
 * Defines ROR node components for int, long and the bool2, bool3 and bool4 vector types. Each
 * holds an A input of its own type plus an int Rotate input and produces a value of A's type. Each
 * class follows one lifecycle: InitializeSyncMembers creates the two input references, and
 * Instantiate or AssociateInstanceInternal attaches a runtime node of the class named by NodeType.
 * ClearInstance then detaches that node. The graph reads inputs by position through NodeInputCount
 * and GetInputInternal, while GetSyncMember maps indices 3 and 4 to A and Rotate after the
 * inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// A and the result are both int here. Rotate keeps the int type in every class of this file,
/// including the bool vector ones.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateRight")]
public class RotateRight_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A first call with TypedNodeInstance null creates a new runtime RotateRight_Int, stores it
	/// and returns it cast to N. A second call finds the stored node and throws
	/// InvalidOperationException, so a caller that needs a fresh node must call ClearInstance
	/// first.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int rotateRight_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int();
		TypedNodeInstance = rotateRight_Int;
		return rotateRight_Int as N;
	}

	/// <summary>
	/// Used when the runtime node already exists. The pattern match both checks and binds the
	/// instance, so a mismatched node throws before anything is stored.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Must stay equal to the base count plus the two positions handled in GetInputInternal.
	/// Raising one without the other leaves positions that resolve to null.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Once the base has returned null, index 0 gives A and 1 gives Rotate. A remaining 5 returns
	/// null and leaves index at 3 for whoever walks the next level of inputs.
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
			return Rotate;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	/// <summary>
	/// All five classes here return ROR as NodeName, so NodeType, not the name, distinguishes the
	/// int, long and vector variants.
	/// </summary>
	public override string NodeName => "ROR";

	/// <summary>
	/// base.InitializeSyncMembers runs first so the inherited members exist before A and Rotate.
	/// Until this method runs, both fields are null and GetSyncMember(3) or (4) returns null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	/// <summary>
	/// Positions 0 to 2 belong to the inherited persistent, updateOrder and EnabledField members
	/// and keep that order. Any index outside 0 to 4, negatives included, throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => Rotate, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Builds a bare component; no runtime node exists until Instantiate or
	/// AssociateInstanceInternal is called.
	/// </summary>
	public static RotateRight_Int __New()
	{
		return new RotateRight_Int();
	}
}
/// <summary>
/// A reads a two-component bool vector and the result is bool2 as well. Rotate stays a single int
/// count rather than a per-component value.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateRight")]
public class RotateRight_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<bool2>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2 rotateRight_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2();
		TypedNodeInstance = rotateRight_Bool;
		return rotateRight_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Only RotateRight_Bool2 passes, so a Bool3 or Bool4 runtime node handed to this component
		// fails here rather than being accepted as a similar vector node.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool2));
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
			return Rotate;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "ROR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool2>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => Rotate, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RotateRight_Bool2 __New()
	{
		return new RotateRight_Bool2();
	}
}
/// <summary>
/// Three-component bool vector variant: A and the result are bool3 and Rotate is an int.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateRight")]
public class RotateRight_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<bool3>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3 rotateRight_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3();
		TypedNodeInstance = rotateRight_Bool;
		return rotateRight_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool3));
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
			return Rotate;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "ROR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool3>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => Rotate, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RotateRight_Bool3 __New()
	{
		return new RotateRight_Bool3();
	}
}
/// <summary>
/// Four-component bool vector variant with the same two-input layout and sync-member indices as
/// RotateRight_Bool2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateRight")]
public class RotateRight_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
{
	public SyncRef<INodeValueOutput<bool4>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4 rotateRight_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4();
		TypedNodeInstance = rotateRight_Bool;
		return rotateRight_Bool as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Bool4));
	}

	/// <summary>
	/// After this, NodeInstance reports null until a node is instantiated or associated again.
	/// </summary>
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
			return Rotate;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "ROR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool4>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => Rotate, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RotateRight_Bool4 __New()
	{
		return new RotateRight_Bool4();
	}
}
/// <summary>
/// long variant of ROR: A and the result use long while Rotate remains int. Apart from the runtime
/// class it binds, it matches RotateLeft_Long.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateRight")]
public class RotateRight_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long>
{
	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long rotateRight_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long();
		TypedNodeInstance = rotateRight_Long;
		return rotateRight_Long as N;
	}

	/// <summary>
	/// Accepts only the runtime RotateRight_Long. A RotateLeft_Long node has a different type and
	/// throws ArgumentException even though its inputs match.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateRight_Long));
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
			return Rotate;
		default:
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "ROR";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	/// <summary>
	/// Same fixed numbering as the other classes: 3 is the long input A and 4 is the int Rotate.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => Rotate, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	/// <summary>
	/// Static factory equal to calling the parameterless constructor; the result has no runtime
	/// node attached.
	/// </summary>
	public static RotateRight_Long __New()
	{
		return new RotateRight_Long();
	}
}
