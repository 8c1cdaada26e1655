/*
 * Defines node components for ulong, uint and long that each pair an A input of that type with an
 * int Rotate input and produce a value of A's type. A component gets its runtime node in one of
 * two ways: Instantiate creates it, or AssociateInstanceInternal is handed one. The component
 * keeps that node in TypedNodeInstance until ClearInstance and reports it as NodeInstance. The
 * graph reads the inputs by position through GetInputInternal and by sync-member index through
 * GetSyncMember, where A and Rotate follow the three inherited members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateLeft")]
public class RotateLeft_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
{
	/// <summary>
	/// Reference to another node's ulong output. It is null until InitializeSyncMembers assigns it,
	/// so GetSyncMember(3) and input position 0 yield null before then.
	/// </summary>
	public SyncRef<INodeValueOutput<ulong>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	/// <summary>
	/// Names the runtime class that Instantiate creates and AssociateInstanceInternal accepts. All
	/// three must name the same type, or association rejects nodes this component would create.
	/// </summary>
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Allows at most one created node per component: a second call throws until ClearInstance
	/// resets the stored instance. The node is stored before the cast, so if N is not a type it
	/// converts to, the caller gets null while TypedNodeInstance still holds the node and a retry
	/// throws.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong rotateLeft_Ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong();
		TypedNodeInstance = rotateLeft_Ulong;
		return rotateLeft_Ulong as N;
	}

	/// <summary>
	/// Adopts an existing runtime node instead of creating one. It does not check for a stored
	/// instance and replaces it, while a node of any other type throws and leaves the stored one
	/// unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Ulong));
	}

	/// <summary>
	/// Clearing the stored node is what lets Instantiate succeed again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Base inputs are resolved first, with the base adjusting index through ref. Only when the
	/// base returns null is the remaining index read as 0 for A or 1 for Rotate. Higher indices
	/// have two subtracted so counting can continue past these inputs; for example, a remaining 3
	/// returns null with index 1.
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

	public override string NodeName => "ROL";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong>>();
		Rotate = new SyncRef<INodeValueOutput<int>>();
	}

	/// <summary>
	/// The numbering is fixed: 0 to 2 are the inherited members, 3 is A and 4 is Rotate. Anything
	/// else, negatives included, throws ArgumentOutOfRangeException, and inserting a member here
	/// shifts every later index.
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
	/// Returns a component with no runtime node attached until Instantiate or
	/// AssociateInstanceInternal runs.
	/// </summary>
	public static RotateLeft_Ulong __New()
	{
		return new RotateLeft_Ulong();
	}
}
/// <summary>
/// Same layout as RotateLeft_Ulong, with uint for A and the result; Rotate stays int.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateLeft")]
public class RotateLeft_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint>
{
	public SyncRef<INodeValueOutput<uint>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint rotateLeft_Uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint();
		TypedNodeInstance = rotateLeft_Uint;
		return rotateLeft_Uint as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Uint));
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

	public override string NodeName => "ROL";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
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

	public static RotateLeft_Uint __New()
	{
		return new RotateLeft_Uint();
	}
}
/// <summary>
/// long variant with the same layout; only the bound runtime class and A's type differ.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.RotateLeft")]
public class RotateLeft_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long>
{
	public SyncRef<INodeValueOutput<long>> A;

	public SyncRef<INodeValueOutput<int>> Rotate;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long rotateLeft_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long();
		TypedNodeInstance = rotateLeft_Long;
		return rotateLeft_Long as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.RotateLeft_Long));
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

	public override string NodeName => "ROL";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<long>>();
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

	public static RotateLeft_Long __New()
	{
		return new RotateLeft_Long();
	}
}
