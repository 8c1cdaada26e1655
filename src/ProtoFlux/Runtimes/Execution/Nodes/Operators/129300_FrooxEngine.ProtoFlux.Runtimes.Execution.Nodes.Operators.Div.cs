/*
 * Ties a runtime Div_Int3_Int node to two graph inputs, A reading an int3 output and B an int
 * output, and produces an int3 value. The runtime node comes either from Instantiate, which
 * refuses to run while one is held, or from AssociateInstanceInternal, and ClearInstance releases
 * it. Input lookup first asks the base class and only then maps the remaining index to A or B.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int3_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int3>
{
	public SyncRef<INodeValueOutput<Elements.Core.int3>> A;

	public SyncRef<INodeValueOutput<int>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int TypedNodeInstance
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
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int div_Int3_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int();
		TypedNodeInstance = div_Int3_Int;
		return div_Int3_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A node of any other type is rejected here and TypedNodeInstance keeps whatever it held
		// before.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int3_Int));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The two added inputs must match the two cases in GetInputInternal, so adding an input means
	// changing both.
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

	public Div_Int3_Int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.int3>>();
		B = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are inherited members and 3 and 4 are A and B; any other index, negative
		// included, throws.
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

	public static Div_Int3_Int __New()
	{
		return new Div_Int3_Int();
	}
}
