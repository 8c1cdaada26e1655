/*
 * Ties a synchronized node component to a runtime node with a long3 input A and a long input B
 * that returns a long3, shown as "-" in the Sub group. This class does no arithmetic and only
 * holds the wiring and the runtime node. A and B are references to value outputs elsewhere and are
 * indexed after the base class's members. TypedNodeInstance is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance, which must run before a second
 * Instantiate.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Long3_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long3>
{
	// Three-component long operand, built in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.long3>> A;

	// Scalar long operand paired with the long3 in A.
	public global::FrooxEngine.SyncRef<INodeValueOutput<long>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Adds two for A and B over the base input count.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Throws while a node is held; the stored node is returned cast to N, which is null if N is
	// incompatible.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long();
		TypedNodeInstance = res;
		return res as N;
	}

	// Replaces any held node when the type matches; null or any other type throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs first; failing those, index 0 returns A and 1 returns B.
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
			// Subtracts this class's two inputs, e.g. 4 becomes 2 with null returned.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.long3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
	}

	// Fixed order persistent, updateOrder, EnabledField, A, B at 0 to 4; any other index throws
	// ArgumentOutOfRangeException.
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

	// Factory returning a new component instance, without a runtime node until Instantiate or
	// AssociateInstanceInternal runs.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long3_Long();
	}
}
