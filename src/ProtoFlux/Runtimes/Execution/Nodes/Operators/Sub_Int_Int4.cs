/*
 * Wraps a runtime node with an int input A and an int4 input B that returns an int4, as a
 * synchronized component labelled "-" in the Sub operators. No value is computed here. A and B are
 * references to other nodes' outputs, reached by index after the base class's own inputs and sync
 * members. TypedNodeInstance holds the runtime node; Instantiate or AssociateInstanceInternal sets
 * it and ClearInstance resets it, so Instantiate can run again.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int_Int4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int4>
{
	// Scalar left operand, built in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> A;

	// Four-component right operand matching the int4 output.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int4>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The + 2 reflects A and B and must agree with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Guarded against a second instantiation; ClearInstance must run in between.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4 res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4();
		TypedNodeInstance = res;
		return res as N;
	}

	// Overwrites any held node if the type matches; a null or mismatched node throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs come first; a null from the base leaves index 0 for A and 1 for B.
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
			// An index of 6 leaves 4 and returns null.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int4>>();
	}

	// The first three slots are persistent, updateOrder and EnabledField, then A and B;
	// out-of-range indices throw.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4 __New()
	{
		// Returns a new, uninitialized component; InitializeSyncMembers has not been called by
		// this factory.
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int4();
	}
}
