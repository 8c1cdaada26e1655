/*
 * Ties a synchronized node component to a runtime node whose int4 input A and int input B give an
 * int4 result; the node shows as "-" in the Sub operator group. Evaluation is left to the runtime
 * node, not done here. A and B are references to value outputs of other nodes and are indexed
 * after the base class's inputs and sync members. Instantiate creates the runtime node and stores
 * it in TypedNodeInstance. AssociateInstanceInternal can attach an existing node instead, and
 * ClearInstance releases it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int4_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int4>
{
	// Four-component operand; the matching SyncRef is made in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int4>> A;

	// Scalar operand applied alongside the int4 in A.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int);
		}
	}

	// Stays null until Instantiate or AssociateInstanceInternal runs, and after ClearInstance.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Two more than the base because of A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Throws InvalidOperationException if a node is held; otherwise creates, stores and returns it
	// cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int();
		TypedNodeInstance = res;
		return res as N;
	}

	// Replaces any held node without a check, but only with the matching runtime type; null or a
	// different type throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Resolves base inputs first; when none matches, 0 maps to A and 1 to B.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef res = base.GetInputInternal(ref index);
		if (res != null)
		{
			return res;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Index 4 here becomes 2 with null returned, so later lookups see only the remainder.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
	}

	// Order is fixed at persistent, updateOrder, EnabledField, A, B for indices 0 to 4; anything
	// else throws.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int4_Int();
	}
}
