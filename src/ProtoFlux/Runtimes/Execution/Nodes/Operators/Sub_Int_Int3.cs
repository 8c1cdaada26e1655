/*
 * Pairs a synchronized node component with a runtime node that takes an int input A and an int3
 * input B and gives an int3, shown as "-" in the Sub group. This component holds only the wiring
 * and holds no arithmetic. A and B reference value outputs of other nodes and are indexed after
 * the base class's members. The runtime node is kept in TypedNodeInstance, filled by Instantiate
 * or AssociateInstanceInternal and emptied by ClearInstance.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int_Int3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int3>
{
	// Scalar left operand.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> A;

	// Three-component right operand; its type matches the int3 output.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int3>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Two more inputs than the base, one each for A and B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Throws while a node is held; otherwise the new node is stored and then cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3 res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3();
		TypedNodeInstance = res;
		return res as N;
	}

	// Accepts any node that casts to the runtime type; null or any other type throws
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3 typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3)?.ToString());
	}

	// Resetting to null lets Instantiate create a fresh node afterwards.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs are tried first; if none matches, index 0 gives A and 1 gives B.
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
			// Index 2 becomes 0 with null, passing the remainder onward.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int3>>();
	}

	// Fixed mapping: 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B; any other index
	// throws.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int_Int3();
	}
}
