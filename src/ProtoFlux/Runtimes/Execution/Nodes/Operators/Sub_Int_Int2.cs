/*
 * Connects a synchronized node component to a runtime node that takes an int input A and an int2
 * input B and returns an int2; it appears as "-" among the Sub operators. This is the form with
 * the scalar on the left. A and B are references to other nodes' value outputs, numbered after the
 * base class's own. The runtime node lives in TypedNodeInstance, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int2>
{
	// Scalar left operand, created in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> A;

	// Two-component right operand, which also fixes the int2 output type.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Counts A and B on top of the base inputs; it must match GetInputInternal's cases.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// A second call without ClearInstance in between throws; a new runtime node is created only
	// when none is held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2 res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2();
		TypedNodeInstance = res;
		return res as N;
	}

	// The as-cast turns both null and a different node type into null, and the code throws for
	// either.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base is consulted first; a null result means the index is 0 for A or 1 for B.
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
			// For an index of 3 this leaves 1 and returns null.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>>();
	}

	// persistent, updateOrder and EnabledField take 0 to 2, and A and B take 3 and 4; other
	// indices throw.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int2();
	}
}
