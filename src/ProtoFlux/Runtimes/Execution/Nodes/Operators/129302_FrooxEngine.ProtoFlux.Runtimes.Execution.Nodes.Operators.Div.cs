/*
 * Connects a runtime Div_Int4_Int node to A, which reads an int4 output, and B, which reads an int
 * output, with an int4 result. The wrapper holds at most one runtime node at a time: Instantiate
 * creates it and fails if one exists, AssociateInstanceInternal replaces it with a matching node,
 * and ClearInstance empties it. Sync members and inputs are reached by index, with A and B after
 * the inherited ones.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int4_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int4>
{
	public SyncRef<INodeValueOutput<Elements.Core.int4>> A;

	public SyncRef<INodeValueOutput<int>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int TypedNodeInstance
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
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int div_Int4_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int();
		TypedNodeInstance = div_Int4_Int;
		return div_Int4_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int4_Int));
	}

	public override void ClearInstance()
	{
		// Clearing lets a later Instantiate create a new runtime node instead of throwing.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the index first by reference; only when it returns nothing is the
		// remaining index read as 0 for A or 1 for B.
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
			// For example a remaining 4 leaves as 2 with null returned, so counting can go on past
			// these two inputs.
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Int4_Int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.int4>>();
		B = new SyncRef<INodeValueOutput<int>>();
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

	public static Div_Int4_Int __New()
	{
		return new Div_Int4_Int();
	}
}
