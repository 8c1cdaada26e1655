/*
 * Wraps a runtime Div_Int_Int2 node with the operand types reversed from the vector-by-scalar
 * form: A reads an int output, B reads an int2 output, and the value type is int2. Instantiate
 * makes the runtime node once and records it, AssociateInstanceInternal binds an existing node of
 * the same type, and ClearInstance lets go of it. Inputs come after the base class's, and sync
 * members sit at fixed indices.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int2>
{
	public SyncRef<INodeValueOutput<int>> A;

	public SyncRef<INodeValueOutput<Elements.Core.int2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2 TypedNodeInstance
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
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2 div_Int_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2();
		// Recording the node here is what makes a second Instantiate throw until ClearInstance
		// runs.
		TypedNodeInstance = div_Int_Int;
		return div_Int_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			// Association skips the already-instantiated check, so a matching node replaces any
			// node held before.
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int_Int2));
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
			break;
		}
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";

	public Div_Int_Int2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<int>>();
		B = new SyncRef<INodeValueOutput<Elements.Core.int2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 gives A, the int operand, and 4 gives B, the int2 operand; past 4 an
		// ArgumentOutOfRangeException is thrown.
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

	public static Div_Int_Int2 __New()
	{
		return new Div_Int_Int2();
	}
}
