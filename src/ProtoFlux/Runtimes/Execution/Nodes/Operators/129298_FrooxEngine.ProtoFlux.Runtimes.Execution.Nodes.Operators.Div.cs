/*
 * Wraps a runtime Div_Int2_Int node whose A input reads an int2 output, whose B input reads an int
 * output and whose value type is int2. Instantiate builds the runtime node once,
 * AssociateInstanceInternal adopts one made elsewhere, and ClearInstance drops it so Instantiate
 * can run again. Inputs are numbered after the base class's own, A then B, and sync members use
 * fixed slots with A at 3 and B at 4.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.Div")]
[CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Operators"})]
public class Div_Int2_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.int2>
{
	public SyncRef<INodeValueOutput<Elements.Core.int2>> A;

	public SyncRef<INodeValueOutput<int>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate twice without ClearInstance in between throws, so this wrapper never
		// swaps its runtime node silently.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int div_Int2_Int = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int();
		TypedNodeInstance = div_Int2_Int;
		// The node is stored before the cast, so if N is a type it does not convert to, as returns
		// null while TypedNodeInstance stays set.
		return div_Int2_Int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Int2_Int));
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

	public Div_Int2_Int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<Elements.Core.int2>>();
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

	public static Div_Int2_Int __New()
	{
		return new Div_Int2_Int();
	}
}
