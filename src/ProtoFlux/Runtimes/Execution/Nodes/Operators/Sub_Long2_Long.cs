/*
 * Binds a synchronized node component to a runtime node that takes a long2 input A and a long
 * input B and yields a long2, labelled "-" with the Sub operators. The component only wires inputs
 * and holds the runtime node; it does no arithmetic. A and B reference other nodes' value outputs
 * and are numbered after the base class's members. Instantiate creates the runtime node into
 * TypedNodeInstance, AssociateInstanceInternal attaches an existing one, and ClearInstance drops
 * it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Sub")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Sub_Long2_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.long2>
{
	// Two-component long operand, created in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.long2>> A;

	// Scalar long operand, typed long rather than int to match A.
	public global::FrooxEngine.SyncRef<INodeValueOutput<long>> B;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long);
		}
	}

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Base inputs plus A and B; keep it in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode
	{
		get
		{
			return new global::System.Nullable<bool>(value: true);
		}
	}

	public override string NodeName => "-";

	// Throws if a node is already held; otherwise creates it, stores it and returns it cast to N,
	// or null when N does not fit.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long res = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long();
		TypedNodeInstance = res;
		return res as N;
	}

	// Only the matching runtime type is taken; null or another node type throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long;
		if (typedNode != null)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base resolves its own inputs first; after a null, index 0 is A and 1 is B.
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
			// Index 3 leaves 1 and returns null.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.long2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
	}

	// Indices 0 to 2 are persistent, updateOrder and EnabledField, 3 is A and 4 is B; anything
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long2_Long();
	}
}
