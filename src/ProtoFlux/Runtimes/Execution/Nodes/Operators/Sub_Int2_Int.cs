/*
 * Binds a synchronized node component to one runtime node that takes an int2 input A and an int
 * input B and yields an int2; the node is labelled "-" and grouped with the Sub operators. No
 * arithmetic runs here. A and B are references to other nodes' value outputs. They are exposed by
 * index after the base class's own members. The runtime node sits in TypedNodeInstance, which
 * Instantiate or AssociateInstanceInternal sets and ClearInstance empties.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int2_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int2>
{
	// Vector operand, created in InitializeSyncMembers and linked to another node's int2 output.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>> A;

	// Scalar operand that pairs with the int2 in A.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The + 2 counts A and B and must stay equal to the two cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Only one runtime node may be held at a time, so calling this twice without ClearInstance
	// throws; the as-cast yields null when N is not compatible with the runtime type.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int();
		TypedNodeInstance = res;
		return res as N;
	}

	// A null node also fails the as-cast and ends in the ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base gets the index first; when it returns null, index 0 is A and 1 is B.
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
		// Passes the remainder onward, e.g. index 5 leaves 3 and returns null.
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
	}

	// Fixed order: persistent, updateOrder and EnabledField at 0 to 2, then A at 3 and B at 4; any
	// other index throws.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int2_Int();
	}
}
