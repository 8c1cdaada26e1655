/*
 * Wraps a runtime Div_Long2_Long node, A reading a long2 output and B a long output, with a long2
 * value type; it has the same shape as the int forms above, only with 64-bit types. Instantiate
 * creates the runtime node once, AssociateInstanceInternal swaps in a compatible existing node,
 * and ClearInstance drops the reference. Inputs are resolved through the base class first, then A
 * and B, and sync members use slots 0 to 4.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Long2_Long : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.long2>
{
	public SyncRef<INodeValueOutput<Elements.Core.long2>> A;

	public SyncRef<INodeValueOutput<long>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Without ClearInstance first, a repeated Instantiate fails here and the held node is
			// kept.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long div_Long2_Long = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long();
		TypedNodeInstance = div_Long2_Long;
		return div_Long2_Long as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Long2_Long));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			// Leftover indices shrink by two before null is returned, so a remaining 2 leaves as
			// 0.
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Long2_Long()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.long2>>();
		B = new SyncRef<INodeValueOutput<long>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 come from the base class and 3 and 4 are A and B; any other index throws.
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

	public static Div_Long2_Long __New()
	{
		return new Div_Long2_Long();
	}
}
