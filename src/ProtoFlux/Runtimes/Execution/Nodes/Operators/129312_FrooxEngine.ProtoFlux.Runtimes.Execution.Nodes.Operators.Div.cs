/*
 * Ties a runtime Div_Long3_Long node to A, a long3 source, and B, a long source, with a long3
 * value type. One runtime node reference is held at a time: Instantiate fills it if empty,
 * AssociateInstanceInternal fills it with a node of the same runtime type, and ClearInstance
 * empties it. Both inputs are found after the base class's and are exposed again as sync members 3
 * and 4.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Long3_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long3>
{
	public SyncRef<INodeValueOutput<Elements.Core.long3>> A;

	public SyncRef<INodeValueOutput<long>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long div_Long3_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long();
		TypedNodeInstance = div_Long3_Long;
		// A caller asking for an N that the node cannot be cast to gets null, while the node stays
		// recorded.
		return div_Long3_Long as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type is refused and the current reference stays as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long3_Long));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs are added to the base count, so this must stay in step with the two cases in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Long3_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.long3>>();
		B = new SyncRef<INodeValueOutput<long>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Div_Long3_Long __New()
	{
		return new Div_Long3_Long();
	}
}
