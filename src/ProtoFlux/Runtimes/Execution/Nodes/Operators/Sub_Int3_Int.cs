/*
 * Links a synchronized node component to a runtime node with an int3 input A and an int input B
 * that produces an int3, labelled "-" among the Sub operators. The class only wires the node and
 * computes nothing itself. The two inputs are sync references to value outputs elsewhere in the
 * graph and are numbered after the base class's members. TypedNodeInstance holds the runtime node;
 * Instantiate or AssociateInstanceInternal fills it, and ClearInstance empties it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Int3_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int3>
{
	// Three-component operand, built in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int3>> A;

	// Single int operand set against the int3 in A.
	public global::FrooxEngine.SyncRef<INodeValueOutput<int>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Adds two for A and B; keep this in step with GetInputInternal when inputs change.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Refuses to run while a runtime node is already held; ClearInstance must come first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast, so TypedNodeInstance is set even when the
		// as-cast to N gives null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int();
		TypedNodeInstance = res;
		return res as N;
	}

	// Only the exact runtime type or a subclass is accepted; anything else, including null,
	// throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Inputs owned by the base resolve first; otherwise index 0 returns A and 1 returns B.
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
			// Lowers the index by this class's two inputs, so index 2 becomes 0 and null is
			// returned.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.int3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<int>>();
	}

	// Slots 0 to 2 are the base members persistent, updateOrder and EnabledField, then A and B;
	// other indices throw ArgumentOutOfRangeException.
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Int3_Int();
	}
}
